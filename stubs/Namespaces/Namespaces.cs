// Stands in for the ELMA platform (and System.Web.Optimization): the namespaces that the module's
// files import and never use. An empty namespace exists for "using" only in the assembly that
// declares it, so this file is compiled into each part.
namespace EleWise.ELMA.Attributes { }
namespace EleWise.ELMA.ComponentModel { }
namespace EleWise.ELMA.Conditions { }
namespace EleWise.ELMA.Logging { }
namespace EleWise.ELMA.Model.Entities { }
namespace EleWise.ELMA.Model.Modules { }
namespace EleWise.ELMA.Model.Services { }
namespace EleWise.ELMA.Model.Views { }
namespace EleWise.ELMA.Runtime { }
namespace EleWise.ELMA.Runtime.Validation { }
namespace EleWise.ELMA.SDK.Web { }
namespace EleWise.ELMA.Security { }
namespace EleWise.ELMA.Security.Model { }
namespace EleWise.ELMA.Security.Models { }
namespace EleWise.ELMA.Security.Permissions { }
namespace EleWise.ELMA.Services { }
namespace EleWise.ELMA.Services.Modules { }
namespace EleWise.ELMA.Views { }
namespace EleWise.ELMA.Web.Controllers { }
namespace EleWise.ELMA.Web.Controls { }
namespace EleWise.ELMA.Web.Extensions { }
namespace EleWise.ELMA.Web.Mock.Files { }
namespace EleWise.ELMA.Web.Mvc.Controllers { }
namespace EleWise.ELMA.Web.Mvc.DisplayModes { }
namespace EleWise.ELMA.Web.Mvc.Helpers { }
namespace EleWise.ELMA.Web.Mvc.Security { }
namespace EleWise.ELMA.Web.Mvc.UI.Views { }
namespace System.Web.Optimization { }
