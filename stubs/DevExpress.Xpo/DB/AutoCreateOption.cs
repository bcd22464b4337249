// Stand-in for DevExpress.Xpo.DB.AutoCreateOption (DevExpress.Xpo): what a data layer may create.
namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption
    {
        /// <summary>Creates the database when it is missing, and the tables and columns the classes need.</summary>
        DatabaseAndSchema,
        /// <summary>Creates missing tables and columns in a database that exists.</summary>
        SchemaOnly,
        /// <summary>Creates nothing.</summary>
        None,
        /// <summary>Creates nothing: the schema is taken as it is.</summary>
        SchemaAlreadyExists
    }
}
