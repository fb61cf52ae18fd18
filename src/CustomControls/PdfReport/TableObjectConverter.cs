using System.ComponentModel.Design.Serialization;
using Types;

namespace CustomControls.PdfReport
{
}
