using System.AddIn.Pipeline;
using System.Collections.Generic;
using MetaVideoEditorEvolved.AddIn.Contracts;
using MetaVideoEditorEvolved.AddIn.Entity;
using MetaVideoEditorEvolved.AddIn.HostViews;

namespace MetaVideoEditorEvolved.AddIn.HostAdapters
{
    /// <summary>
    /// Adaptateur du fournisseur.
    /// </summary>
    [HostAdapter]
    public class ProviderAdapter : ProviderView
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe.
        /// </summary>
        /// <param name="providerContract">Le fournisseur.</param>
        public ProviderAdapter(IProviderContract providerContract)
        {
            this.providerContract = providerContract;
            // Holding the ContractHandle takes a lifetime token on the provider contract. This
            // keeps the add-in object alive across the isolation boundary while this adapter
            // lives, so the field must stay even though nothing here reads it.
            handle = new ContractHandle(providerContract);
        }

        /// <summary>
        /// Recherche les possibilités correspondant à la requête donnée.
        /// </summary>
        /// <param name="request">La requête de recherche.</param>
        /// <returns>Les possibilités.</returns>
        public override List<ProviderSearchResult> FindPossible(ProviderSearchRequest request)
        {
            // The request and the result list use the same entity types on both sides, so they
            // pass through with no conversion. An empty or null list from the add-in reaches the
            // caller as is.
            return providerContract.FindPossible(request);
        }

        /// <summary>
        /// Récupère le film d'identifiant donné.
        /// </summary>
        /// <param name="movieId">L'identifiant du film.</param>
        /// <returns>Le film.</returns>
        public override Movie FetchMovie(int movieId)
        {
            return providerContract.FetchMovie(movieId);
        }

        /// <summary>
        /// Récupère l'épisode d'identifiants donnés.
        /// </summary>
        /// <param name="serieId">L'identifiant de série.</param>
        /// <param name="seasonNumber">Le numéro de saison.</param>
        /// <param name="episodeNumber">Le numéro de l'épisode.</param>
        /// <returns>L'épisode.</returns>
        public override Episode FetchEpisode(int serieId, int seasonNumber, int episodeNumber)
        {
            return providerContract.FetchEpisode(serieId, seasonNumber, episodeNumber);
        }

        /// <summary>
        /// Récupère la saison d'identifiants donnés.
        /// </summary>
        /// <param name="serieId">L'identifiant de série.</param>
        /// <param name="seasonNumber">Le numéro de la saison.</param>
        /// <returns>La saison.</returns>
        public override Season FetchSeason(int serieId, int seasonNumber)
        {
            return providerContract.FetchSeason(serieId, seasonNumber);
        }

        /// <summary>
        /// Récupère la série d'identifiant donné.
        /// </summary>
        /// <param name="serieId">L'identifiant de série.</param>
        /// <returns>La série.</returns>
        public override Serie FetchSerie(int serieId)
        {
            return providerContract.FetchSerie(serieId);
        }

        /// <summary>
        /// Affiche la vue d'option.
        /// </summary>
        public override void ShowOption()
        {
            // No HasOption check is made before forwarding, so the add-in alone decides what
            // happens when it has no option view.
            providerContract.ShowOption();
        }

        /// <summary>
        /// Indique si le composant possède une vue d'option.
        /// </summary>
        /// <returns>True si la vue est disponible, False autrement.</returns>
        public override bool HasOption()
        {
            return providerContract.HasOption();
        }
    }
}
