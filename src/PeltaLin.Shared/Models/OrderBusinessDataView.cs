/*
 * Converts both ways between OrderBusinessData and a view with the same four fields: name,
 * address, mail message and business data id.
 */
namespace PeltaLin.Shared
{
    public class OrderBusinessDataView
    {
        public OrderBusinessDataView() { }

        /// <summary>
        /// Copies the four fields from the given entity; a null argument throws
        /// NullReferenceException on the first read.
        /// </summary>
        public OrderBusinessDataView(OrderBusinessData orderBusinessData)
        {
            Address = orderBusinessData.Address;
            Name = orderBusinessData.Name;
            MailMessage = orderBusinessData.MailMessage;
            BusinessDataId = orderBusinessData.BusinessDataId;
        }

        public string Name { get; set; }
        public string Address { get; set; }
        public string MailMessage { get; set; }
        public int BusinessDataId { get; set; }

        /// <summary>
        /// Builds a fresh OrderBusinessData from the current values, so later edits to this view do
        /// not reach the returned object.
        /// </summary>
        public OrderBusinessData ToOrderProductSurcharge()
        {
            return new()
            {
                Address = Address,
                Name = Name,
                MailMessage = MailMessage,
                BusinessDataId = BusinessDataId,
            };
        }
    }
}
