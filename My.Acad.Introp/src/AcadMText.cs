/*
 * Lets callers write new AcadMText(), which the CoClass attribute turns into a new AcadMTextClass
 * COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace My.Acad.Introp
{
	[ComImport, ComVisible(true), CoClass(typeof(AcadMTextClass)), Guid("8BA21FDA-27B1-4877-B8CB-255266619AC1")]
	public interface AcadMText : IAcadMText, IAcadObjectEvents_Event
	{
	}
}
