/*
 * Records a disclosure for the package that a patient profile view model describes.
 */
using SOLMETEC.WebUI.Models;

namespace SOLMETEC.WebUI.Infrastructure
{
    public interface IAodService
    {
        void RecordAodInfo(PatientProfileViewModel viewModel);
    }
}
