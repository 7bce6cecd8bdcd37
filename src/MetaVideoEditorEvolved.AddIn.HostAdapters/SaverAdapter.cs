using System.AddIn.Pipeline;
using MetaVideoEditorEvolved.AddIn.Contracts;
using MetaVideoEditorEvolved.AddIn.Entity;
using MetaVideoEditorEvolved.AddIn.HostViews;

namespace MetaVideoEditorEvolved.AddIn.HostAdapters
{
    /// <summary>
    /// Adaptateur du sauveur.
    /// </summary>
    [HostAdapter]
    public class SaverAdapter : SaverView
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe.
        /// </summary>
        /// <param name="saverContract">Le sauveur.</param>
        public SaverAdapter(ISaverContract saverContract)
        {
            this.saverContract = saverContract;
            // The ContractHandle takes a lifetime token on the saver contract. Keeping it
            // referenced keeps the add-in alive while this adapter is in use, so it must not be
            // dropped.
            handle = new ContractHandle(saverContract);
        }

        /// <summary>
        /// Sauvegarde les méta-données métier du film de localisation donnée.
        /// </summary>
        /// <param name="mediaLocation">La localisation du media.</param>
        /// <param name="movie">Le film.</param>
        public override void SaveMovie(string mediaLocation, Movie movie)
        {
            // Save calls return nothing, so the host learns of a failed save only through an
            // exception thrown by the add-in. The location and entity are passed on unchecked.
            saverContract.SaveMovie(mediaLocation, movie);
        }

        /// <summary>
        /// Sauvegarde les méta-données métier de la série de localisation donnée.
        /// </summary>
        /// <param name="mediaLocation">La localisation du media.</param>
        /// <param name="serie">La série.</param>
        public override void SaveSerie(string mediaLocation, Serie serie)
        {
            saverContract.SaveSerie(mediaLocation, serie);
        }

        /// <summary>
        /// Sauvegarde les méta-données métier de la saison de localisation donnée.
        /// </summary>
        /// <param name="mediaLocation">La localisation du media.</param>
        /// <param name="season">La saison.</param>
        public override void SaveSeason(string mediaLocation, Season season)
        {
            saverContract.SaveSeason(mediaLocation, season);
        }

        /// <summary>
        /// Sauvegarde les méta-données métier de l'épisode de localisation donnée.
        /// </summary>
        /// <param name="mediaLocation">La localisation du media.</param>
        /// <param name="episode">L'épisode.</param>
        public override void SaveEpisode(string mediaLocation, Episode episode)
        {
            saverContract.SaveEpisode(mediaLocation, episode);
        }

        /// <summary>
        /// Affiche la vue d'option.
        /// </summary>
        public override void ShowOption()
        {
            // No HasOption check is made before forwarding, so the add-in decides what happens
            // when it has no option view.
            saverContract.ShowOption();
        }

        /// <summary>
        /// Indique si le composant possède une vue d'option.
        /// </summary>
        /// <returns>True si la vue est disponible, False autrement.</returns>
        public override bool HasOption()
        {
            return saverContract.HasOption();
        }
    }
}
