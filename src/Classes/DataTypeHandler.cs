/*
 * Turns a type name, matched case-insensitively after trimming, into an element width in bytes and
 * a delegate that decodes one element at an offset of a byte array as a double.
 */
using System;

namespace RasterBinaryViewer.Classes
{
    public class DataTypeHandler
    {
        public TypeCode DataType { get; private set; }
        public int ByteNum { get; private set; }
        /// <summary>
        /// Reads with BitConverter, so bytes are taken in the machine's byte order; integer and
        /// float results are widened to double.
        /// </summary>
        public Func<byte[], int, Double> UseBitConverter;

        public DataTypeHandler(string typename)
        {
            // A name that matches none of the five branches leaves ByteNum at 0 and
            // UseBitConverter unset.
            var type = typename.Trim().ToUpper();
            if (type == "INT16")
            {
                DataType = TypeCode.Int16;
                ByteNum = 2;
                UseBitConverter = (bytes, startIndex) => { return BitConverter.ToInt16(bytes, startIndex); };
            }
            else if (type == "INT32")
            {
                DataType = TypeCode.Int32;
                ByteNum = 4;
                UseBitConverter = (bytes, startIndex) => { return BitConverter.ToInt32(bytes, startIndex); };
            }
            else if (type == "INT64")
            {
                DataType = TypeCode.Int64;
                ByteNum = 8;
                UseBitConverter = (bytes, startIndex) => { return BitConverter.ToInt64(bytes, startIndex); };
            }
            else if (type == "FLOAT")
            {
                DataType = TypeCode.Single;
                ByteNum = 4;
                UseBitConverter = (bytes, startIndex) => { return BitConverter.ToSingle(bytes, startIndex); };
            }
            else if (type == "DOUBLE")
            {
                DataType = TypeCode.Double;
                ByteNum = 8;
                UseBitConverter = (bytes, startIndex) => { return BitConverter.ToDouble(bytes, startIndex); };
            }
        }

    }
}
