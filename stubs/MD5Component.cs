// Stand-in for the component's MD5 class (xnMD5Class).
namespace WelraVan.Stubs
{
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Text;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class MD5Component : xnMD5
    {
        /// <summary>
        /// The 32 lower-case hex digits of the MD5 of sValue's bytes; sValue is left as it came.
        /// </summary>
        public string xnMD5(ref string sValue)
        {
            using (var md5 = MD5.Create())
            {
                var hex = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.Default.GetBytes(sValue ?? "")))
                    hex.Append(b.ToString("x2"));
                return hex.ToString();
            }
        }
    }
}
