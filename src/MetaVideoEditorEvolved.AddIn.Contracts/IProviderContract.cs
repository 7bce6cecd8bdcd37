/*
 * Declares the provider add-in: a title search that returns candidate ids and titles, and fetches
 * by id, where a season or an episode is located by its serie id plus numbers rather than by an id
 * of its own, plus the option pair.
 */
using System.AddIn.Contract;
using System.Collections.Generic;
using MetaVideoEditorEvolved.AddIn.Entity;

namespace MetaVideoEditorEvolved.AddIn.Contracts
{
    /// <summary>
    /// Contrat du fournisseur.
    /// </summary>
    public interface IProviderContract : IContract
    {
        List<ProviderSearchResult> FindPossible(ProviderSearchRequest request);
        Movie FetchMovie(int movieId);
        Episode FetchEpisode(int serieId, int seasonNumber, int episodeNumber);
        Season FetchSeason(int serieId, int seasonNumber);
        Serie FetchSerie(int serieId);
        void ShowOption();
        bool HasOption();
    }
}
