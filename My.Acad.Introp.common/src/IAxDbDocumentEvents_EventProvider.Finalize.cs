using System;
using System.Runtime.InteropServices;

namespace My.Acad.Introp.common
{
  // Plain declaration of the event interface the provider implements; no event of it is used.
  public interface IAxDbDocumentEvents_Event
  {
  }

  // A sink advised on the document events connection point, kept with its cookie.
  internal sealed class IAxDbDocumentEvents_SinkHelper
  {
    public int m_dwCookie;
  }

  internal sealed partial class IAxDbDocumentEvents_EventProvider
  {
    // Called by Dispose: unadvises the sinks that are left and releases the connection point.
#pragma warning disable CS0465
    private void Finalize()
#pragma warning restore CS0465
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint != null)
        {
          if (m_aEventSinkHelpers != null)
          {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; ++index)
            {
              IAxDbDocumentEvents_SinkHelper sinkHelper = (IAxDbDocumentEvents_SinkHelper)m_aEventSinkHelpers[index];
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
