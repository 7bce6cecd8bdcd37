/*
 * Wires one MemoryAddIn into all four host views through their adapters, passing the same instance
 * to each. It saves a movie, a serie, a season and an episode under path strings, reads each back
 * by its path, searches by a title fragment, fetches each by its ids, and then shows the extra
 * tools option if HasOption reports one. The saves must come first, because every read, search and
 * fetch below looks for what they stored.
 */
using System;
using MetaVideoEditorEvolved.AddIn.Entity;
using MetaVideoEditorEvolved.AddIn.HostAdapters;
using MetaVideoEditorEvolved.AddIn.HostViews;
using MetaVideoEditorEvolved.AddIn.Stubs;

namespace MetaVideoEditorEvolved.AddIn.Example
{
    /// <summary>
    /// Hôte d'exemple : relie un add-in aux vues par les adaptateurs.
    /// </summary>
    public class Program
    {
        static void Main(string[] args)
        {
            var addIn = new MemoryAddIn();
            ProviderView provider = new ProviderAdapter(addIn);
            ReaderView reader = new ReaderAdapter(addIn);
            SaverView saver = new SaverAdapter(addIn);
            ExtraToolsView extraTools = new ExtraToolsAdapter(addIn);

            // The serie id 70523 is repeated in the season and the episode so that the provider
            // fetches below can find them by serie id and numbers.
            saver.SaveMovie("/media/movies/Alien.mkv", new Movie { Id = 348, Title = "Alien" });
            saver.SaveSerie("/media/series/Dark", new Serie { Id = 70523, Title = "Dark" });
            saver.SaveSeason("/media/series/Dark/Season 2", new Season { SerieId = 70523, Number = 2 });
            saver.SaveEpisode("/media/series/Dark/Season 2/03.mkv", new Episode { SerieId = 70523, SeasonNumber = 2, Number = 3, Title = "Ghosts" });
            Console.WriteLine("Saved 4 media");

            // With MemoryAddIn, a path that was never saved, or one that holds another kind of
            // media, reads as null, and taking .Title would then throw.
            Console.WriteLine("Read movie: " + reader.ReadMovie("/media/movies/Alien.mkv").Title);
            Console.WriteLine("Read serie: " + reader.ReadSerie("/media/series/Dark").Title);
            Console.WriteLine("Read season: " + reader.ReadSeason("/media/series/Dark/Season 2").Number);
            Console.WriteLine("Read episode: " + reader.ReadEpisode("/media/series/Dark/Season 2/03.mkv").Title);

            foreach (var result in provider.FindPossible(new ProviderSearchRequest { Title = "dar" }))
            {
                Console.WriteLine("Found: " + result.Id + " " + result.Title);
            }

            Console.WriteLine("Fetched movie: " + provider.FetchMovie(348).Title);
            Console.WriteLine("Fetched serie: " + provider.FetchSerie(70523).Title);
            Console.WriteLine("Fetched season: " + provider.FetchSeason(70523, 2).Number);
            Console.WriteLine("Fetched episode: " + provider.FetchEpisode(70523, 2, 3).Title);

            if (extraTools.HasOption())
            {
                extraTools.ShowOption();
            }
        }
    }
}
