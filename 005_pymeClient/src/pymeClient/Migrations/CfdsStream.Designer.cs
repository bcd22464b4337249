namespace pymeClient.Migrations {
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class CfdsStream : IMigrationMetadata {
        private readonly ResourceManager Resources = new ResourceManager(typeof(CfdsStream));
        
        string IMigrationMetadata.Id {
            get { return "201611071927379_CfdsStream"; }
        }
        
        string IMigrationMetadata.Source {
            get { return null; }
        }
        
        string IMigrationMetadata.Target {
            get { return Resources.GetString("Target"); }
        }
    }
}
