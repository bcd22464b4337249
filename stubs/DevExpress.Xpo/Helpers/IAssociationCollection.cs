// Stand-in part of DevExpress.Xpo: what the session needs of an association collection to keep it in step with the
// references and links that change.
using System.Collections.Generic;

namespace DevExpress.Xpo.Helpers
{
    internal interface IAssociationCollection
    {
        PersistentMemberInfo Member { get; }

        bool IsLoaded { get; }

        IEnumerable<PersistentBase> LoadedObjects { get; }

        /// <summary>Adds or removes an object without side effects (its reference already says so).</summary>
        void Sync(PersistentBase item, bool add);

        /// <summary>Forgets the loaded content; the next use loads it again.</summary>
        void Reset();
    }
}
