using System;

namespace My.Acad.Introp.common
{
  // The sink that IAcadObjectEvents_EventProvider advises on the connection point: it keeps its
  // cookie and hands each Modified call to the delegate it was made for.
  internal sealed class IAcadObjectEvents_SinkHelper
  {
    public int m_dwCookie;
    public IAcadObjectEvents_ModifiedEventHandler m_ModifiedDelegate;

    public void Modified(object pObject)
    {
      if (m_ModifiedDelegate != null)
        m_ModifiedDelegate(pObject);
    }
  }
}
