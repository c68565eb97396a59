// The SHN crypto methods. WellaVo compiles this file at run time from the path C:\SHNCrypto.cs
// (CS.CSFile.LoadCode); each public static method changes the data in place.
namespace SHN
{
    public static class SHNCrypto
    {
        // The standard SHN XOR: the key runs from the last byte down to the first, so the
        // same call both encrypts and decrypts.
        public static void DefaultCrypto(byte[] Data)
        {
            byte Key = (byte)Data.Length;
            for (int Index = Data.Length - 1; Index >= 0; Index--)
            {
                Data[Index] ^= Key;
                Key = (byte)(((Index & 0x0F) + 0x55) ^ ((Index * 11) & 0xFF) ^ Key ^ 0xAA);
            }
        }

        public static void NoCrypto(byte[] Data)
        {
        }
    }
}
