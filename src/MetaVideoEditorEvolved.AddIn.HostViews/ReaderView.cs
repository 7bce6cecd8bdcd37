/*
 * An abstract host-side reader view with one Read method for each kind of entity, each keyed by a
 * media location string, plus the option pair. Subclasses assign readerContract and handle,
 * because this class leaves them unset.
 */
using System.AddIn.Pipeline;
using MetaVideoEditorEvolved.AddIn.Contracts;
using MetaVideoEditorEvolved.AddIn.Entity;

namespace MetaVideoEditorEvolved.AddIn.HostViews
{
    /// <summary>
    /// Vue du lecteur côté hôte.
    /// </summary>
    public abstract class ReaderView
    {
        protected IReaderContract readerContract;
        protected ContractHandle handle;

        public abstract Episode ReadEpisode(string mediaLocation);
        public abstract Movie ReadMovie(string mediaLocation);
        public abstract Season ReadSeason(string mediaLocation);
        public abstract Serie ReadSerie(string mediaLocation);
        public abstract void ShowOption();
        public abstract bool HasOption();
    }
}
