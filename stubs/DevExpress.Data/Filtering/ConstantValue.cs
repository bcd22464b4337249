// Stand-in for DevExpress.Data.Filtering.ConstantValue (DevExpress.Data): a literal written in criteria text.
namespace DevExpress.Data.Filtering
{
    public class ConstantValue : OperandValue
    {
        public ConstantValue() { }

        public ConstantValue(object value) : base(value) { }
    }
}
