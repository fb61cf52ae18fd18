// Namespaces under DataApp that files name in a using directive.
namespace DataApp.DataSet { }
namespace DataApp.DefinedModule { }
namespace DataApp.Gds.Goods { }
namespace DataApp.HandlingData { }
namespace DataApp.My.Resources { }
namespace DataApp.PayCheckAcc { }
namespace DataApp.Sessions { }
namespace DataApp.System { }
