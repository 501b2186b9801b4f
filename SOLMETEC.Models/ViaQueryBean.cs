/*
 * Serializable pair of patient and provider; the constructor creates both, so a new bean has no
 * null members until a caller assigns null.
 */
namespace SOLMETEC.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;

    [Serializable]
    public class ViaQueryBean
    {
        public ViaQueryBean()
        {
            ViaPatient = new ViaPatient();
            ViaProvider = new ViaProvider();
        }

        public ViaPatient ViaPatient { get; set; }
        public ViaProvider ViaProvider { get; set; }
    }
}
