// Namespaces under MHMiddle that files name in a using directive.
namespace MHMiddle.Auto { }
namespace MHMiddle.Base { }
namespace MHMiddle.Core { }
namespace MHMiddle.Helper { }
namespace MHMiddle.TableSave { }
