/*
 * Event data carrying a selected pile's view model together with an integer msStartRowId, both set
 * by the constructor and left writable afterwards.
 */
using System;
using PileViewModel = PileManagerClient.ViewModel.PileViewModel;

namespace PileManagerClient
{
    public class SelectedPileInfoViewModelEventArg : EventArgs
    {
        public PileViewModel PileInfo { get; set; }
        public int msStartRowId { get; set; }

        public SelectedPileInfoViewModelEventArg(PileViewModel pileInfo, int MsStartRowId)
        {
            this.PileInfo = pileInfo;
            this.msStartRowId = MsStartRowId;
        }
    }
}
