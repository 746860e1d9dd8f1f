// Namespaces of the native core that the dialogs import; the native types stand in the global
// namespace, as Module1 sees them.
namespace Backstagecs { }
namespace StructsNotInCSharp { }
namespace FormatContext_NS { }
namespace FormatSubject_NS { }
namespace PillarGridExportStyle_NS { }
namespace PillarGridImportStyle_NS { }
namespace GslibExportStyle_NS { }
namespace GslibImportStyle_NS { }
namespace GlobalGridSubject_NS { }
namespace ErrorLogging_NS { }
namespace intList_NS { }
namespace Identifyable_NS { }
namespace coordinateSystem_NS { }
namespace ParentSubject_NS { }
namespace Subject_NS { }
namespace KidTag_NS { }
