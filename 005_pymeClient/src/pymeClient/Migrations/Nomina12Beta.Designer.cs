namespace pymeClient.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Reflection;
    using System.Resources;
    
    [Obfuscation(Exclude = true)]
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Nomina12Beta : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Nomina12Beta));
        
        string IMigrationMetadata.Id
        {
            get { return "201611142326214_Nomina12Beta"; }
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
