/*
 * Holds the COM connection-point container for document events. Init looks up the connection point
 * for the event interface identified by the GUID below and starts an empty sink-helper list.
 * Dispose runs Finalize and then suppresses finalization so the runtime does not run it a second
 * time.
 */
using System;
using System.Runtime.InteropServices;

namespace My.Acad.Introp.common
{
  // for the sink we need to create our own "manual" connection EventProvider in managed code
  // and then we can implement our EventSink
  internal sealed partial class IAxDbDocumentEvents_EventProvider : IAxDbDocumentEvents_Event, IDisposable
  {
    System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    private System.Collections.ArrayList m_aEventSinkHelpers;
    System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
      Guid IID_IAxDbDocumentEvents = new Guid(new byte[] { 0xcb, 0x30, 0xed, 0x7a, 0xe5, 0xa7, 0x53, 0x4d, 0x91, 0x62, 0xb4, 0xc4, 0x87, 0x06, 0x90, 0x53 });

      m_ConnectionPointContainer.FindConnectionPoint(ref IID_IAxDbDocumentEvents, out pCP);
      m_ConnectionPoint = pCP;
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    // construction
    public IAxDbDocumentEvents_EventProvider(object ConnectionPointContainer)
    {
      // A non-null argument that does not implement IConnectionPointContainer makes this cast
      // throw InvalidCastException, so the mismatch surfaces at construction rather than at
      // lookup.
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
