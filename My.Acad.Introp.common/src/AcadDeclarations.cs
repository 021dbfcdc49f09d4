// Plain declarations of the interop interfaces whose members differ for the classes of this
// project: AcadViewportClass here implements its own IAcadViewport, not the one of My.Acad.Introp.
namespace My.Acad.Introp.common
{
  public interface IAcadViewport { }
  public interface AcadViewport : IAcadViewport { }
}
