// Stand-in for the collections of DevExpress.XtraReports.UI that the layouts fill: child controls, bands,
// table rows and cells, styles, calculated fields and data bindings.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A list whose items get their owner as parent when added.</summary>
    public class XROwnedCollection<T> : Collection<T> where T : XRControl
    {
        private readonly XRControl owner;

        internal XROwnedCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            item.Parent = owner;
            base.SetItem(index, item);
        }
    }

    public class XRControlCollection : XROwnedCollection<XRControl>
    {
        internal XRControlCollection(XRControl owner) : base(owner)
        {
        }

        public void SetChildIndex(XRControl control, int index)
        {
            if (Remove(control)) Insert(System.Math.Min(index, Count), control);
        }
    }

    public class BandCollection : XROwnedCollection<Band>
    {
        internal BandCollection(XRControl owner) : base(owner)
        {
        }
    }

    public class XRTableRowCollection : XROwnedCollection<XRTableRow>
    {
        internal XRTableRowCollection(XRControl owner) : base(owner)
        {
        }
    }

    public class XRTableCellCollection : XROwnedCollection<XRTableCell>
    {
        internal XRTableCellCollection(XRControl owner) : base(owner)
        {
        }
    }

    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public XRControlStyle this[string name]
        {
            get { return this.FirstOrDefault(s => s.Name == name); }
        }

        public void AddRange(XRControlStyle[] styles)
        {
            foreach (XRControlStyle style in styles) Add(style);
        }
    }

    public class CalculatedFieldCollection : Collection<CalculatedField>
    {
        public void AddRange(CalculatedField[] fields)
        {
            foreach (CalculatedField field in fields) Add(field);
        }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding this[string propertyName]
        {
            get { return this.FirstOrDefault(b => b.PropertyName == propertyName); }
        }

        public void AddRange(XRBinding[] bindings)
        {
            foreach (XRBinding binding in bindings) Add(binding);
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember)
        {
            return Add(propertyName, dataSource, dataMember, null);
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            XRBinding binding = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(binding);
            return binding;
        }

        // A property bound twice keeps the last binding.
        protected override void InsertItem(int index, XRBinding item)
        {
            XRBinding old = this[item.PropertyName];
            if (old != null)
            {
                index = IndexOf(old);
                RemoveItem(index);
            }
            base.InsertItem(index, item);
        }
    }

    /// <summary>A control property read from a dotted path of the current data row (then formatted).</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, null)
        {
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
    }

    public class CalculatedField : System.ComponentModel.Component
    {
        public string Name { get; set; }
        public string Expression { get; set; }
    }
}
