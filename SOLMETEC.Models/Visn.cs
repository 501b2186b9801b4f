/*
 * Short id paired with an optional VISNFY17 value.
 */
namespace SOLMETEC.Models
{
    using System;
    
    public class Visn
    {
        public short ID { get; set; }
        public Nullable<short> VISNFY17 { get; set; }
    }
}
