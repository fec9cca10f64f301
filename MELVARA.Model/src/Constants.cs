namespace MELVARA.Model
{
    /// <summary>
    /// This class contains constant values
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// The values are stored as plain ints, for example in ESHOP_SHOPPING_CART.SPECIAL_TYPE.
        /// </summary>
        public enum SPECIAL_TYPE
        {
            /// <summary>
            /// Starts at 1, so 0 does not name any special type.
            /// </summary>
            ENGRAVING = 1
        };
     
    }
}
