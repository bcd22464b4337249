// Stand-in for DevExpress.XtraPrinting.Shape: the shapes that XRShape draws.
namespace DevExpress.XtraPrinting.Shape
{
    public abstract class ShapeBase
    {
    }

    public abstract class FilletShapeBase : ShapeBase
    {
        /// <summary>Roundness of the corners, 0 to 100.</summary>
        public int Fillet { get; set; }
    }

    public class ShapeRectangle : FilletShapeBase
    {
    }
}
