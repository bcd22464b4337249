namespace pymeClient.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Reflection;
    using System.Resources;
    
    [Obfuscation(Exclude = true)]
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class ReceptorEmpleadoV0 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(ReceptorEmpleadoV0));
        
        string IMigrationMetadata.Id
        {
            get { return "201611042320177_ReceptorEmpleadoV0"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
