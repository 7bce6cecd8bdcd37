/*
 * Presents a provider contract to the host as a ProviderView, so the host can search for
 * candidates and fetch movie, serie, season and episode entities. Each override hands its
 * arguments directly to the contract and returns its result with no conversion. This means the
 * entity types are the same on both sides of the pipeline.
 */
using System.AddIn.Pipeline;
using System.Collections.Generic;
using MetaVideoEditorEvolved.AddIn.Entity;

namespace MetaVideoEditorEvolved.AddIn.HostAdapters
{
    /// <summary>
    /// The HostAdapter attribute lets the add-in pipeline find this type when it builds the host
    /// side.
    /// </summary>
    [HostAdapter]
    public class ProviderAdapter  : HostViews.ProviderView
    {
        public ProviderAdapter(Contracts.IProviderContract providerContract)
        {
            this.providerContract = providerContract;
            // Taking a ContractHandle acquires the contract's lifetime token, so the add-in is not
            // unloaded while this adapter is in use.
            this.handle = new ContractHandle(providerContract);
        }

        public override List<ProviderSearchResult> FindPossible(ProviderSearchRequest request)
        {
	        return providerContract.FindPossible(request);
        }

        /// <summary>
        /// The movie id and the serie id differ in type, an int here and a string below, and each
        /// is passed through as given.
        /// </summary>
        public override Movie FetchMovie(int movieId)
        {
            return providerContract.FetchMovie(movieId);
        }

        public override Episode FetchEpisode(string serieId, int seasonNumber, int episodeNumber)
        {
            return providerContract.FetchEpisode(serieId, seasonNumber, episodeNumber);
        }

        public override Season FetchSeason(string serieId, int seasonNumber)
        {
            return providerContract.FetchSeason(serieId, seasonNumber);
        }

        public override Serie FetchSerie(string serieId)
        {
            return providerContract.FetchSerie(serieId);
        }

	    public override void ShowOption()
        {
            providerContract.ShowOption();
        }

        public override bool HasOption()
        {
            return providerContract.HasOption();
        }
    }
}
