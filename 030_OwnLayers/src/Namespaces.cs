// The program's own namespaces that files name in a using directive.
namespace FData { }
namespace FData.MiddleLayer { }
namespace FData.SysSetting { }
namespace FData.Lib10 { }
namespace Common { }
namespace Base { }
namespace ResourceStrings { }
namespace MHMessage.BusinessLayer { }
namespace MHServices.ServiceGlobal { }
namespace MHServices.ClientService { }
namespace Classes { }
