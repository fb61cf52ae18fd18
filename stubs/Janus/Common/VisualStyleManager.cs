// Stands in for the Janus VisualStyleManager component, which shares a visual style among controls; here it only holds it.
using System.ComponentModel;

namespace Janus.Windows.Common
{
    public class VisualStyleManager : Component
    {
        public VisualStyleManager() { }
        public VisualStyleManager(IContainer container) { container?.Add(this); }
    }
}
