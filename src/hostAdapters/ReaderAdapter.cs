/*
 * Exposes a reader contract to the host as a ReaderView, which reads a movie, serie, season or
 * episode from a media location. Every call is relayed to the contract unchanged, so results and
 * exceptions come directly from the add-in.
 */
using System.AddIn.Pipeline;
using MetaVideoEditorEvolved.AddIn.Contracts;
using MetaVideoEditorEvolved.AddIn.Entity;

namespace MetaVideoEditorEvolved.AddIn.HostAdapters
{
    [HostAdapter]
    public class ReaderAdapter  : HostViews.ReaderView
    {
        public ReaderAdapter(IReaderContract readerContract)
        {
            this.readerContract = readerContract;
            // The handle holds the contract's lifetime token, so the add-in stays loaded for as
            // long as this adapter is in use.
            this.handle = new ContractHandle(readerContract);
        }

        /// <summary>
        /// The media location string goes to the add-in untouched, and its meaning is left to the
        /// reader.
        /// </summary>
        public override Episode ReadEpisode(string mediaLocation)
        {
            return this.readerContract.ReadEpisode(mediaLocation);
        }

        public override Movie ReadMovie(string mediaLocation)
        {
            return this.readerContract.ReadMovie(mediaLocation);
        }

        public override Season ReadSeason(string mediaLocation)
        {
            return this.readerContract.ReadSeason(mediaLocation);
        }

        public override Serie ReadSerie(string mediaLocation)
        {
            return this.readerContract.ReadSerie(mediaLocation);
        }

        public override void ShowOption()
        {
            
            this.readerContract.ShowOption();
        }

        public override bool HasOption()
        {
            return this.readerContract.HasOption();
        }

    }
}
