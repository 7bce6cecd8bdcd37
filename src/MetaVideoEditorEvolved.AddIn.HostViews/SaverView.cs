/*
 * An abstract host-side saver view that matches ISaverContract. Because the Save methods return
 * nothing, the example and the tests confirm a save only by reading or fetching the entity back
 * afterwards. Subclasses assign saverContract and handle.
 */
using System.AddIn.Pipeline;
using MetaVideoEditorEvolved.AddIn.Contracts;
using MetaVideoEditorEvolved.AddIn.Entity;

namespace MetaVideoEditorEvolved.AddIn.HostViews
{
    /// <summary>
    /// Vue du sauveur côté hôte.
    /// </summary>
    public abstract class SaverView
    {
        protected ISaverContract saverContract;
        protected ContractHandle handle;

        public abstract void SaveMovie(string mediaLocation, Movie movie);
        public abstract void SaveSerie(string mediaLocation, Serie serie);
        public abstract void SaveSeason(string mediaLocation, Season season);
        public abstract void SaveEpisode(string mediaLocation, Episode episode);
        public abstract void ShowOption();
        public abstract bool HasOption();
    }
}
