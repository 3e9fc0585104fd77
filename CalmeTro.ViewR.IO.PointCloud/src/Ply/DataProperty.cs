/*
 * Describes one vertex property from a PLY header: which coordinate or color channel it feeds, or
 * that it is an ignored field, and how many bytes it takes in each binary vertex record.
 */
namespace CalmeTro.ViewR.IO.PointCloud.Ply
{
    public class DataProperty
    {
        /// <summary>
        /// Single and Double coordinates are 4- and 8-byte floats; the DataN kinds are properties
        /// that are read past by size and never stored.
        /// </summary>
        public enum DataType
        {
            Invalid,
            R, G, B, A,
            SingleX, SingleY, SingleZ,
            DoubleX, DoubleY, DoubleZ,
            Data8, Data16, Data32, Data64,
        }

        public DataType PropertyDataType { get; set; }

        /// <summary>
        /// The byte width consumed per vertex; the reader sums these to check the body length, and
        /// Invalid gives 0, so it adds no bytes to the record.
        /// </summary>
        public int PropertyTypeSize
        {
            get
            {
                switch (PropertyDataType)
                {
                    case DataType.R: return 1;
                    case DataType.G: return 1;
                    case DataType.B: return 1;
                    case DataType.A: return 1;
                    case DataType.SingleX: return 4;
                    case DataType.SingleY: return 4;
                    case DataType.SingleZ: return 4;
                    case DataType.DoubleX: return 8;
                    case DataType.DoubleY: return 8;
                    case DataType.DoubleZ: return 8;
                    case DataType.Data8: return 1;
                    case DataType.Data16: return 2;
                    case DataType.Data32: return 4;
                    case DataType.Data64: return 8;
                    default: return 0;
                }
            }
        }
    }
}
