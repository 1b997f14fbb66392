using System.Windows.Forms;

namespace ZalteRex
{
    static class Library
    {
        public static byte[] ConvertInt2ByteArray(int Val)
        {
            byte[] valArray = { 0, 0, 0, 0 };

            valArray[3] = (byte)(Val & 0xff);
            valArray[2] = (byte)((Val >> 8) & 0xff);
            valArray[1] = (byte)((Val >> 16) & 0xff);
            valArray[0] = (byte)((Val >> 24) & 0xff);
            return (valArray);
        }

        public static int ConvertByteArray2Int(byte[] ByteArray)
        {
            return (ByteArray[0] << 24) + (ByteArray[1] << 16) + (ByteArray[2] << 8) + ByteArray[3];
        }
    }
}
