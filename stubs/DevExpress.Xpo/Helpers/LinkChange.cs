// Stand-in part of DevExpress.Xpo: a many-to-many link added or removed in a session, written at the next commit.
namespace DevExpress.Xpo.Helpers
{
    internal sealed class LinkChange
    {
        public LinkChange(LinkTableInfo link, PersistentMemberInfo member, PersistentBase owner, PersistentBase item, bool add)
        {
            Link = link;
            Add = add;
            if (link.OwnerIsFirst(member)) { First = owner; Second = item; }
            else { First = item; Second = owner; }
        }

        public LinkTableInfo Link { get; private set; }

        /// <summary>The object of the link's first class.</summary>
        public PersistentBase First { get; private set; }

        public PersistentBase Second { get; private set; }

        public bool Add { get; private set; }

        public bool SameLink(LinkChange other)
        {
            return other.Link == Link && ReferenceEquals(other.First, First) && ReferenceEquals(other.Second, Second);
        }

        /// <summary>The object at the other end from <paramref name="owner"/>, when this link involves it through <paramref name="member"/>.</summary>
        public PersistentBase Side(PersistentMemberInfo member, PersistentBase owner)
        {
            if (Link.OwnerIsFirst(member)) return ReferenceEquals(First, owner) ? Second : null;
            return ReferenceEquals(Second, owner) ? First : null;
        }
    }
}
