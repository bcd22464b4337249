namespace pymeClient.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class ActivoFijoBetaV2 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(ActivoFijoBetaV2));
        
        string IMigrationMetadata.Id
        {
            get { return "201702232339455_ActivoFijoBetaV2"; }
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
