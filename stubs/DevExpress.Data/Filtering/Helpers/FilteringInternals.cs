// Stand-in part of DevExpress.Data (DevExpress.Data.Filtering): the persistence stand-in (DevExpress.Xpo) evaluates
// criteria with the helpers of this folder.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DevExpress.Xpo")]
