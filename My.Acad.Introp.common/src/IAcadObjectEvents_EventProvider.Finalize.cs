/*
 * Unadvises each stored object-event sink by its cookie and releases the connection point, holding
 * a monitor lock on the provider throughout; both fields are then set to null, so a later call
 * skips everything.
 */
using System;
using System.Runtime.InteropServices;

namespace My.Acad.Introp.common
{
  internal sealed partial class IAcadObjectEvents_EventProvider
  {
    // Called by Dispose: unadvises the sinks that are left and releases the connection point.
#pragma warning disable CS0465
    private void Finalize()
#pragma warning restore CS0465
    {
      System.Threading.Monitor.Enter(this);
      // An error from Unadvise or from the release ends in the empty catch, and the finally block
      // still exits the monitor.
      try
      {
        if (m_ConnectionPoint != null)
        {
          if (m_aEventSinkHelpers != null)
          {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; ++index)
            {
              IAcadObjectEvents_SinkHelper sinkHelper = (IAcadObjectEvents_SinkHelper)m_aEventSinkHelpers[index];
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            }
          }
          Marshal.ReleaseComObject(m_ConnectionPoint);
          m_ConnectionPoint = null;
          m_aEventSinkHelpers = null;
        }
      }
      catch (Exception)
      {
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
  }
}
