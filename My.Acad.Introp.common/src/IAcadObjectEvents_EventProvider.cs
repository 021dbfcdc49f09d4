/*
 * Connects managed event subscription to a COM connection point. Adding a Modified handler wraps
 * it in a sink helper, advises that sink on the object's connection point and keeps the helper
 * with its cookie. Removing a handler finds its helper and unadvises it, and releases the
 * connection point when it was the only one. The connection point is looked up on the first add,
 * and add and remove both lock on the instance because they share the helper list and connection
 * point.
 */
using System;
using System.Runtime.InteropServices;

namespace My.Acad.Introp.common
{
 // for the sink we need to create our own "manual" connection EventProvider in managed code 
 // and then we can implement our EventSink
  internal sealed partial class IAcadObjectEvents_EventProvider : IAcadObjectEvents_Event, IDisposable
  {
    System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    private System.Collections.ArrayList m_aEventSinkHelpers;
    System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Looks up the connection point for the event interface identified by the GUID below and
    /// starts an empty helper list; it runs again after the last handler is removed, since that
    /// resets both to null.
    /// </summary>
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
      Guid IID_IAcadObjectEvents = new Guid(new byte[] { 0xe9, 0x9e, 0x8d, 0x84, 0x7, 0x8e, 0x99, 0x46, 0x94, 0x24, 0xb8, 0xcd, 0x7a, 0x61, 0xaf, 0x9 });

      m_ConnectionPointContainer.FindConnectionPoint(ref IID_IAcadObjectEvents, out pCP);
      m_ConnectionPoint = pCP;
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    public void add_Modified(IAcadObjectEvents_ModifiedEventHandler value)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IAcadObjectEvents_SinkHelper pSinkHelper = new IAcadObjectEvents_SinkHelper();
        int pdwCookie = 0;
        // The cookie from Advise is kept on the helper because Unadvise needs it to detach this
        // exact sink later.
        m_ConnectionPoint.Advise(pSinkHelper, out pdwCookie);
        pSinkHelper.m_dwCookie = pdwCookie;
        pSinkHelper.m_ModifiedDelegate = value;
        this.m_aEventSinkHelpers.Add(pSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    public void remove_Modified(IAcadObjectEvents_ModifiedEventHandler value)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (this.m_aEventSinkHelpers != null)
        {
          int count = this.m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index)
          {
            IAcadObjectEvents_SinkHelper curSinkHelper = (IAcadObjectEvents_SinkHelper)this.m_aEventSinkHelpers[index];
            if (curSinkHelper.m_ModifiedDelegate != null && curSinkHelper.m_ModifiedDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(curSinkHelper.m_dwCookie);
              // count was read before RemoveAt, so a value above 1 means other sinks remain; with
              // count 1 the list is now empty, and the connection point is released and cleared so
              // the next add calls Init again.
              if (count > 1)
                break;
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    // construction
    public IAcadObjectEvents_EventProvider(object ConnectionPointContainer)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainer;
    }

    #region IDisposable Members

    public void Dispose()
    {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }
    #endregion
  }
}
