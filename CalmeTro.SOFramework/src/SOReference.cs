/*
 * Lets a field hold either an inline constant or an SOObject asset. The getter returns Constant
 * when UseConstant is set or no asset is assigned, and otherwise the asset's Value. The setter
 * writes Constant only when UseConstant is set, and otherwise writes into the asset.
 */
namespace CalmeTro.SOFramework
{
    public class SOReference<TObject, TType> where TObject : SOObject<TType>
    {
        public bool UseConstant;
        public TType Constant;
        public TObject SOObject;

        public TType Value
        {
            get { return UseConstant || SOObject == null ? Constant : SOObject.Value; }
            set
            {
                if (UseConstant)
                {
                    Constant = value;
                    return;
                }
                SOObject.Value = value;
            }
        }

        public static implicit operator TType(SOReference<TObject, TType> reference)
        {
            return reference.Value;
        }
    }
}
