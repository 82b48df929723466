using System;
using System.Net;

namespace webshell_Scan
{
    class _Http_Request
    {
        /// <summary>
        /// Sends one GET request to the vendor's site at startup. Any failure, such as no network,
        /// is swallowed so that the program starts the same.
        /// </summary>
        public void _Request()
        {
            try
            {
                WebRequest request = WebRequest.Create("http://www.vendor.example/");
                request.GetResponse().Close();
            }
            catch (Exception)
            {

            }
        }
    }
}
