using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Model;

namespace SolvoRa.Report.ReportService
{
    // Obfuscated members the other pieces use and no piece declares: declared here with the types
    // their uses need (not decoded).
    public partial class ReportProgressDuplexService
    {
        PdfGeneratedHandler c931f7650bacab419324040e35abf08ee;
        PDFGenerated ce31033bd53cd1185b9234a823b55687f;
        IReportProgressClient cf0996a15180bba97964bde3db1faa372;
        List<ReportStatus> cde91959e0667cb8e940601df99d21caf;
        modUser c41794093ed3a7e49faf1173490061fcb;
        ManualResetEvent[] ca238d0c712d02cd5f47c479965b3c58a;
        List<string> c2f659109d2c69c2ed2253b34331f6485 = new List<string>();
        List<ModSegmentClosure> cef401eb35e93f5f6e1e7bb056beeeb7d;
        List<modOpeningLetter> c523316db029a4ec1e3ebc264322951ae, cb99c27e53d4d01c63789c98733e7ed61, c86ea5ea04a27d3f11f6bb78db3d4bbce,
            c65e4958ef4cb3d5f6852bc573d158f6f, c46af8c09931f7b09e46e596d6bc47177, c154ee86585adf6b85a2cc72d5e7e8241, c0620d408cc2d51cf0436803d72a82516;
        MemoryStream c0120605ec29eeee541e30deb1663244a, c5be6298c9f15cad53eebd2df7a1f0978, c72709fe8437a382024cf4614682eeb14,
            c8a595be364c64646a9df0e4f7feb9275, c9f5714c2c4c630d338ff095330261b3c, cb179febcab966165696698a442aded49, cbe9c139a4b3288db1d5c6e646f9733ad,
            ccdec81c0bd3a707c55765f1772f16b82, cfbc03b36a12ae58e807d5febd731289c, c55f10f6fd86d8844572e834d97e39334, c5d4389b72ac82031dab8df68b8d74a88;
        string c9e55ca81efd063fe5d1eb8222524500c, c07a7742a65442d70d6524e516812b207, c24c6b8d3c8aef49ee8fd2b19dcf37d5e,
            c328c85213bc1808882d2ed07f9bd9b3f, c1877ac34a47bb00fe80fc1dcb56ec487;
        int c888d18a1ce322813bc5d4766b19cfebb, c0f46428a7fef11e0db3880ac3baa1175, c824cf692fefd913f6d46f1bb2854723e,
            c3b797c3d7009655ed7a69407d6ac733d, c12c1f1fe6ebdcb10202bfeda41896f1b, cda19673545e0a1cb7d7ba9f10fd2c7e1;

        private sealed partial class c5e423bac445c5c488e058ec8e709ded4
        {
            public ReportProgressDuplexService c2772e8c47c35c1b087d4aec941f553a8;
            public string c239b24d55e6dacfc60241b9bd1c7cca9, ca97c75dcfdca0c45c0d749cbd3a6ecbc, c5c1794f5085f50cd48335f089b067777,
                cb7be31bdd9430b7b968fe40f94827821, c937694900ab69bcb09c37f5dab18ecd9;
            public List<PDFAnnexure> ceae91ec1d8bbe4140952467ca39d2371;
            public DateTime ce0d795577a9b02435281649cfae10c2d;
            public string[] cc3d8ccd633b76bd5369d8211d5726a18, cea05882ce2f0a43323d934a8b5c83886, c2019f46b27440d1db4fb4fbab5c149a9;
            public List<PDFqfoFin> c78ae5ae18b459a7ab1c053b33abc421c;
            public List<PDFqfoDemat> cdfd638ac4aae35c258156d9cb04d2fab;
        }
    }
}
