// Stand-in for DevExpress.Utils.PointFloat (DevExpress.Data): a point with float coordinates, used for the
// location of report controls.
namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }
}
