// Stand-in for Unity IAP's receipt-key Obfuscator (UnityEngine.Purchasing.Security): decodes nothing, returns its input unchanged.
namespace UnityEngine.Purchasing.Security
{
    public static class Obfuscator
    {
        public static byte[] DeObfuscate(byte[] data, int[] order, int key) => data;
    }
}
