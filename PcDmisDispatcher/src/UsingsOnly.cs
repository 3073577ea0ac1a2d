// Namespaces that the files name in usings but take nothing from; declared here so that those
// usings resolve.
namespace PcDmisDispatcher.BaseTable { }
namespace PcDmisDispatcher.Datums { }
namespace PcDmisDispatcher.Dimensions { }
namespace PcDmisDispatcher.Documentation { }
namespace PcDmisDispatcher.GDnT { }
namespace PcDmisDispatcher.HitTargets { }
namespace PcDmisDispatcher.Measurements { }
namespace PcDmisDispatcher.Misc { }
namespace PcDmisDispatcher.Tables { }
namespace PcDmisDispatcher.Tolerances { }
namespace PcDmisDispatcher.Transformations { }
namespace PcDmisDispatcher.VirtualGages { }
namespace PcDmisDispatcher.CommandsBase { }
namespace PcDmisDispatcher.Commands { }
namespace PcDmisDispatcher.SharedFunctions.Extensions { }
namespace PcDmisDispatcher.Views { }
namespace PcDmisDispatcher.Models.Features { }
namespace PcDmisDispatcher.Features { public static class CMMInterface { } }
namespace CruiserScript.Constants { public static class CruiserConstants { } }
namespace CruiserToPcDMis.Core.ApplicationLRN { }
namespace Lantezo.Reflection { }
namespace Lantezo.Schema.Alignment { }
namespace PcDmisCADData { }
namespace Core.Utility { }
namespace CharacteristicProperties { }
namespace SharedUtilities { }
namespace Cruiser.Metrology.Models.Analysis.PmiAnnotations { }
namespace Cruiser.Metrology.Models.Analysis.DataContactDevices { }
