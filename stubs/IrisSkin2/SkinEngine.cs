// Stand-in for the IrisSkin2 skinning engine (Sunisoft.IrisSkin.SkinEngine), a commercial library
// that no registry serves. It only keeps the values the form sets: it draws nothing and reads no
// skin file, so the form keeps its plain look.
using System.ComponentModel;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public SkinEngine(Component form)
        {
        }

        public string SerialNumber { get; set; }

        public string SkinFile { get; set; }
    }
}
