// The namespace of the projects' shared operation classes, which frmAccVoucherDesc.Loaders.cs names in a using and of which it calls no class.
namespace BaseOperationClass.Public.Project
{
}
