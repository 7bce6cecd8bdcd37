/*
 * Lets the host save movie, serie, season and episode metadata through a saver add-in by wrapping
 * its contract in a SaverView. Each save method passes the media location and entity to the
 * contract unchanged and returns nothing, so a failure can only show up as an exception from the
 * add-in call.
 */
using System.AddIn.Pipeline;
using MetaVideoEditorEvolved.AddIn.Entity;
using MetaVideoEditorEvolved.AddIn.HostViews;

namespace MetaVideoEditorEvolved.AddIn.HostAdapters
{
    [HostAdapter]
    public class SaverAdapter : HostViews.SaverView
    {
        public SaverAdapter(Contracts.ISaverContract saverContract)
        {
            this.saverContract = saverContract;
            // Acquiring a ContractHandle keeps the contract's lifetime token, so the add-in stays
            // loaded while this adapter is in use.
            this.handle = new ContractHandle(saverContract);
        }

        #region ISaverContract Members

        public override void SaveMovie(string mediaLocation, Movie movie)
        {

            saverContract.SaveMovie(mediaLocation, movie);
        }

        public override void SaveSerie(string mediaLocation, Serie serie)
        {
  
            this.saverContract.SaveSerie(mediaLocation,serie);
        }

        public override void SaveSeason(string mediaLocation, Season season)
        {

            this.saverContract.SaveSeason(mediaLocation,season);
        }

        public override void SaveEpisode(string mediaLocation, Episode episode)
        {
            this.saverContract.SaveEpisode(mediaLocation,episode);
        }

        public override void ShowOption()
        {

            this.saverContract.ShowOption();
        }

        public override bool HasOption()
        {

            // The contract's answer is returned as is.
            return this.saverContract.HasOption();
        }

        #endregion
    }
}
