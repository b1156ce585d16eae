// Stand-in for DevExpress.DataAccess.Json (DevExpress XtraReports' JSON data source): holds the
// JSON text and the schema the designer declares; Fill checks that the JSON text parses.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.DataAccess.Json
{
    public enum JsonNodeType { Object, Array, Property }

    public class CustomJsonSource
    {
        public CustomJsonSource() { }
        public CustomJsonSource(string json) { Json = json; }
        public string Json { get; set; }
    }

    public class JsonSchemaNode
    {
        public JsonSchemaNode(string name, bool? selected) : this(name, selected, JsonNodeType.Object, null) { }
        public JsonSchemaNode(string name, bool? selected, JsonNodeType nodeType) : this(name, selected, nodeType, null) { }
        public JsonSchemaNode(string name, bool? selected, JsonNodeType nodeType, Type type)
        {
            Name = name; Selected = selected; NodeType = nodeType; Type = type;
        }
        public string Name { get; set; }
        public bool? Selected { get; set; }
        public JsonNodeType NodeType { get; set; }
        public Type Type { get; set; }
        public List<JsonSchemaNode> Nodes { get; } = new List<JsonSchemaNode>();
    }

    public class JsonDataSource : Component
    {
        public JsonDataSource() { }
        public JsonDataSource(IContainer container) { container.Add(this); }
        public string Name { get; set; }
        public string ConnectionName { get; set; }
        public CustomJsonSource JsonSource { get; set; }
        public JsonSchemaNode Schema { get; set; }

        public void Fill()
        {
            using (System.Text.Json.JsonDocument.Parse(JsonSource.Json)) { }
        }
    }
}
