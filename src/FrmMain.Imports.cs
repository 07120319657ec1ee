using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using System.Security.Cryptography;
using DirectShowLib;
using SharpCompress;

namespace Veldatra {
	public partial class FrmMain :Form {
    }
}
