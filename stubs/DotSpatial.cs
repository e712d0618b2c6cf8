// Stand-in for the DotSpatial libraries, which NuGet doesn't serve here: frmProcess only names
// these namespaces in its usings and calls nothing in them.
namespace DotSpatial.Topology { }
namespace DotSpatial.Controls { }
namespace DotSpatial.Symbology { }
namespace DotSpatial.Data { }
