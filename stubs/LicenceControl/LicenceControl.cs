// Stand-in for the outside licence and purchase service that Form1 creates by the ProgId
// "eSellerateControl.350". The real service (online sales, serial-number activation, updates) is an
// outside host that can't be had here; this plain stand-in lets the program's licence code run:
// nothing is ever bought, every activation is refused and no newer version is reported.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace LicenceControl
{
    [ProgId("eSellerateControl.350")]
    public class LicenceControl
    {
        // Answers for "not paid" and "serial number not found"
        public const long NotPaid = -1;
        public const long SerialNumberNotFound = -25001;

        // The serial numbers that purchases put in the pool; no purchase is ever paid here,
        // so it stays empty unless a test's own call fills it.
        public static readonly List<string> SerialNumbers = new List<string>();

        public long Purchase(string publisherId, string skuId, string previewId, string url, string title, string a, int quantity, string b, string c, string d, string e, string f)
        {
            return NotPaid;
        }

        public long GetSerialNumberCount()
        {
            return SerialNumbers.Count;
        }

        public string GetSerialNumber(int index)
        {
            return SerialNumbers[index - 1];
        }

        public long ActivateSerialNumber(string publisherId, string activationId, string serialNumber, int machines)
        {
            return SerialNumberNotFound;
        }

        public long ValidateActivation(string publisherId, string activationId, string serialNumber)
        {
            return SerialNumberNotFound;
        }

        // The days from 2000-01-01 that a serial number is valid for: none here.
        public long ValidateSerialNumber(string serialNumber, string name, string email, string publisherKey)
        {
            return 0;
        }

        // 0: no newer version.
        public long CheckForUpdate(string publisherId, string skuId, string previewId, string a, string b, string c, int d, string e, string f, string g, string h, string i)
        {
            return 0;
        }
    }
}
