// Stand-in for DevExpress.XtraReports.Parameters (DevExpress XtraReports): report parameters
// that the report code reads and ElneLio sets.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string ValueInfo { get; set; }
        public bool Visible { get; set; } = true;
        public bool AllowNull { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
    }

    public class ParameterCollection : List<Parameter>
    {
        // Like the real collection, an unknown name gives null.
        public Parameter this[string name] { get { return Find(p => p.Name == name); } }
    }
}
