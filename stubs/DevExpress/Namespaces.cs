// Stand-in for DevExpress: namespaces that ElneLio files import but use nothing from. A namespace
// reaches another assembly only through a type, so each holds an empty internal one.
namespace DevExpress.Data.Extensions { internal class NamespaceAnchor { } }
