using System.Windows.Forms;
using SHN;
using System.Runtime.Serialization.Formatters.Binary;
using TXT;
using DDS;
using System.Management;

namespace WellaVo {
    public partial class Main : Form {

    }
}
