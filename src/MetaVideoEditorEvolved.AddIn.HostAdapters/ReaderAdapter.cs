using System.AddIn.Pipeline;
using MetaVideoEditorEvolved.AddIn.Contracts;
using MetaVideoEditorEvolved.AddIn.Entity;
using MetaVideoEditorEvolved.AddIn.HostViews;

namespace MetaVideoEditorEvolved.AddIn.HostAdapters
{
    /// <summary>
    /// Adaptateur du lecteur.
    /// </summary>
    [HostAdapter]
    public class ReaderAdapter : ReaderView
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe.
        /// </summary>
        /// <param name="readerContract">Le lecteur.</param>
        public ReaderAdapter(IReaderContract readerContract)
        {
            this.readerContract = readerContract;
            // The ContractHandle takes a lifetime token on the reader contract. Keeping it
            // referenced keeps the add-in alive while this adapter is in use, so it must not be
            // dropped.
            handle = new ContractHandle(readerContract);
        }

        /// <summary>
        /// Récupère un épisode depuis le media de localisation donnée.
        /// </summary>
        /// <param name="mediaLocation">La localisation du media.</param>
        /// <returns>L'épisode lu.</returns>
        public override Episode ReadEpisode(string mediaLocation)
        {
            // mediaLocation is handed to the add-in unchecked. How a null, empty or unknown
            // location is treated is up to the reader itself.
            return readerContract.ReadEpisode(mediaLocation);
        }

        /// <summary>
        /// Récupère un film depuis le media de localisation donnée.
        /// </summary>
        /// <param name="mediaLocation">La localisation du media.</param>
        /// <returns>Le film lu.</returns>
        public override Movie ReadMovie(string mediaLocation)
        {
            return readerContract.ReadMovie(mediaLocation);
        }

        /// <summary>
        /// Récupère une saison depuis le media de localisation donnée.
        /// </summary>
        /// <param name="mediaLocation">La localisation du media.</param>
        /// <returns>La saison lue.</returns>
        public override Season ReadSeason(string mediaLocation)
        {
            return readerContract.ReadSeason(mediaLocation);
        }

        /// <summary>
        /// Récupère une série depuis le media de localisation donnée.
        /// </summary>
        /// <param name="mediaLocation">La localisation du media.</param>
        /// <returns>La série lue.</returns>
        public override Serie ReadSerie(string mediaLocation)
        {
            return readerContract.ReadSerie(mediaLocation);
        }

        /// <summary>
        /// Affiche la vue d'option.
        /// </summary>
        public override void ShowOption()
        {
            // No HasOption check is made before forwarding, so the add-in decides what happens
            // when it has no option view.
            readerContract.ShowOption();
        }

        /// <summary>
        /// Indique si le composant possède une vue d'option.
        /// </summary>
        /// <returns>True si la vue est disponible, False autrement.</returns>
        public override bool HasOption()
        {
            return readerContract.HasOption();
        }
    }
}
