// Stand-in for DevExpress.Data.Filtering.OperandProperty (DevExpress.Data): a property path such as Usuario.IdPersona.
namespace DevExpress.Data.Filtering
{
    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }

        public OperandProperty(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; set; }
    }
}
