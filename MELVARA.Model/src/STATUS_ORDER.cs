/*
 * A text and value string pair, both starting null.
 */
namespace MELVARA.Model
{
    public class STATUS_ORDER
    {
        public string Text { get; set; }
        public string Value { get; set; }
    }
}
