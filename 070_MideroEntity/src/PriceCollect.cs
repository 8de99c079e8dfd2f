/*
 * Holds one province's code, name and three integer counts as settable properties, with no logic.
 */
namespace Midero.Entity
{
    public class PriceCollect
    {
        public string province { get; set; }

        public string provinceName { get; set; }
        
        public int orgNum { get; set; }
        
        public int priceSet { get; set; }
        
        public int priceNoSet { get; set; }
    }
}
