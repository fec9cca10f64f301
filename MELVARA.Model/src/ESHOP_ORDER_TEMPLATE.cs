/*
 * Bundles the text pieces of an order message: language, subject, order facts, payment and
 * shipping methods, customer contact, notes, and body sections BODY1 to BODY4 alongside BODY.
 * Every property is a string starting null, and the class itself fills in or joins none of them.
 */
using System;

namespace MELVARA.Model
{
    public class ESHOP_ORDER_TEMPLATE
    {
        public String LANGUAGE { get; set; }
        public String SUBJECT { get; set; }
        public String ORDER_ID { get; set; }
        public String ORDER_DATE { get; set; }
        public String ORDER_STATUS { get; set; }
        public String SHIPING_METHOD { get; set; }
        public String PAYMENT_METHOD { get; set; }
        public String CUSTOMER_NOTE { get; set; }
        public String CUSTOMER_NAME { get; set; }
        public String CUSTOMER_ADDRESS { get; set; }
        public String CUSTOMER_PHONE { get; set; }
        public String CUSTOMER_EMAIL { get; set; }
        public String NOTE { get; set; }
        public String CONTACT { get; set; }
        public String BODY1 { get; set; }
        public String BODY2 { get; set; }
        public String BODY3 { get; set; }
        public String BODY4 { get; set; }
        public String BODY { get; set; }

        public override string ToString()
        {
            return "ESHOP_ORDER_TEMPLATE";
        }
    }
}
