namespace pymeClient.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Update18012018 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Update18012018));
        
        string IMigrationMetadata.Id
        {
            get { return "201801190134099_Update18012018"; }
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
