// Namespaces of BaseOperationClass that files name only in using lines.
namespace BaseOperationClass.Buy { }
namespace BaseOperationClass.Reports { }
namespace BaseOperationClass.ClsConsumer { }
namespace BaseOperationClass.TForms { }
namespace BaseOperationClass.Document { }
namespace BaseOperationClass.General { }
namespace BaseOperationClass.Samples1 { }
namespace BaseOperationClass.Contacts { }
namespace BaseOperationClass.Dataset { }
namespace BaseOperationClass.RunMethodClasses_And_OtherFunctions { }
