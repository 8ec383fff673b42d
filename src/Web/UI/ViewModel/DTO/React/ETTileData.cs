/*
 * Extends TileData with a training-title flag, re-qualification data and a trainings text, plus
 * tooltip strings for the date and for the trainings.
 */
namespace Veldabex.Web.UI.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ETTileData : TileData
    {
        public bool isTrainingTitle { get; set; }
        public bool hasReQualification { get; set; }
        public string reQualificationDate { get; set; }
        public string reQualificationDateToolTip { get; set; }
        public string trainings { get; set; }
        public string trainingsToolTip { get; set; }
    }
}
