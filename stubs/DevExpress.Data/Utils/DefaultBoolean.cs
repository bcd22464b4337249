// Stand-in for DevExpress (DevExpress.Utils), which no registry serves: written from the calls in 002.
namespace DevExpress.Utils
{
    /// <summary>A three-state switch: True, False or the default of the control.</summary>
    public enum DefaultBoolean { True, False, Default }
}
