// Remplaçant des add-ins (fournisseurs, lecteurs, sauveurs, outils supplémentaires) que l'hôte charge : il garde en mémoire les médias sauvegardés.

using System;
using System.Collections.Generic;
using System.Linq;
using MetaVideoEditorEvolved.AddIn.Contracts;
using MetaVideoEditorEvolved.AddIn.Entity;

namespace MetaVideoEditorEvolved.AddIn.Stubs
{
    /// <summary>
    /// Add-in qui garde les médias en mémoire, par localisation.
    /// </summary>
    public class MemoryAddIn : IProviderContract, IReaderContract, ISaverContract, IExtraToolsContract
    {
        private readonly Dictionary<string, object> media = new Dictionary<string, object>();

        public List<ProviderSearchResult> FindPossible(ProviderSearchRequest request)
        {
            return media.Values.OfType<Movie>().Select(movie => new ProviderSearchResult { Id = movie.Id, Title = movie.Title })
                .Concat(media.Values.OfType<Serie>().Select(serie => new ProviderSearchResult { Id = serie.Id, Title = serie.Title }))
                .Where(result => result.Title.IndexOf(request.Title, StringComparison.OrdinalIgnoreCase) >= 0)
                .ToList();
        }

        public Movie FetchMovie(int movieId)
        {
            return media.Values.OfType<Movie>().FirstOrDefault(movie => movie.Id == movieId);
        }

        public Episode FetchEpisode(int serieId, int seasonNumber, int episodeNumber)
        {
            return media.Values.OfType<Episode>().FirstOrDefault(episode => episode.SerieId == serieId && episode.SeasonNumber == seasonNumber && episode.Number == episodeNumber);
        }

        public Season FetchSeason(int serieId, int seasonNumber)
        {
            return media.Values.OfType<Season>().FirstOrDefault(season => season.SerieId == serieId && season.Number == seasonNumber);
        }

        public Serie FetchSerie(int serieId)
        {
            return media.Values.OfType<Serie>().FirstOrDefault(serie => serie.Id == serieId);
        }

        public Episode ReadEpisode(string mediaLocation)
        {
            return Read(mediaLocation) as Episode;
        }

        public Movie ReadMovie(string mediaLocation)
        {
            return Read(mediaLocation) as Movie;
        }

        public Season ReadSeason(string mediaLocation)
        {
            return Read(mediaLocation) as Season;
        }

        public Serie ReadSerie(string mediaLocation)
        {
            return Read(mediaLocation) as Serie;
        }

        public void SaveMovie(string mediaLocation, Movie movie)
        {
            media[mediaLocation] = movie;
        }

        public void SaveSerie(string mediaLocation, Serie serie)
        {
            media[mediaLocation] = serie;
        }

        public void SaveSeason(string mediaLocation, Season season)
        {
            media[mediaLocation] = season;
        }

        public void SaveEpisode(string mediaLocation, Episode episode)
        {
            media[mediaLocation] = episode;
        }

        public void ShowOption()
        {
            Console.WriteLine("MemoryAddIn: " + media.Count + " media held");
        }

        public bool HasOption()
        {
            return true;
        }

        private object Read(string mediaLocation)
        {
            object entity;
            media.TryGetValue(mediaLocation, out entity);
            return entity;
        }
    }
}
