/*
 * xUnit tests that save one entity of each kind through a SaverAdapter over a MemoryAddIn, then
 * check that the provider and reader adapters return those same instances and that every view
 * reports and shows its option. xUnit creates a new class instance for each test, so the
 * constructor saves again into a fresh store every time.
 */
using System;
using System.IO;
using MetaVideoEditorEvolved.AddIn.Entity;
using MetaVideoEditorEvolved.AddIn.HostAdapters;
using MetaVideoEditorEvolved.AddIn.HostViews;
using MetaVideoEditorEvolved.AddIn.Stubs;
using Xunit;

namespace MetaVideoEditorEvolved.AddIn.Tests
{
    public class AdapterTests
    {
        private readonly MemoryAddIn addIn = new MemoryAddIn();
        private readonly Movie movie = new Movie { Id = 348, Title = "Alien" };
        /// <summary>
        /// SerieId 7 in the season and the episode matches this serie, because the fetches look up
        /// by serie id and numbers.
        /// </summary>
        private readonly Serie serie = new Serie { Id = 7, Title = "Dark" };
        private readonly Season season = new Season { SerieId = 7, Number = 2 };
        private readonly Episode episode = new Episode { SerieId = 7, SeasonNumber = 2, Number = 5, Title = "Truths" };

        public AdapterTests()
        {
            SaverView saver = new SaverAdapter(addIn);
            saver.SaveMovie("alien.mkv", movie);
            saver.SaveSerie("dark", serie);
            saver.SaveSeason("dark/2", season);
            saver.SaveEpisode("dark/2/5.mkv", episode);
        }

        [Fact]
        public void ProviderFindsAndFetchesWhatWasSaved()
        {
            ProviderView provider = new ProviderAdapter(addIn);

            // With MemoryAddIn the search matches substrings without regard to case, and only over
            // movies and series, so "DAR" finds "Dark" alone: "Alien" does not contain it.
            var result = Assert.Single(provider.FindPossible(new ProviderSearchRequest { Title = "DAR" }));
            Assert.Equal(7, result.Id);
            Assert.Equal("Dark", result.Title);
            // Assert.Same checks reference identity, so the test expects the very object saved in
            // the constructor, not an equal copy.
            Assert.Same(movie, provider.FetchMovie(348));
            Assert.Same(serie, provider.FetchSerie(7));
            Assert.Same(season, provider.FetchSeason(7, 2));
            Assert.Same(episode, provider.FetchEpisode(7, 2, 5));
        }

        [Fact]
        public void ReaderReadsBackWhatSaverSaved()
        {
            ReaderView reader = new ReaderAdapter(addIn);

            Assert.Same(movie, reader.ReadMovie("alien.mkv"));
            Assert.Same(serie, reader.ReadSerie("dark"));
            Assert.Same(season, reader.ReadSeason("dark/2"));
            Assert.Same(episode, reader.ReadEpisode("dark/2/5.mkv"));
        }

        [Fact]
        public void EachViewHasAndShowsItsOptions()
        {
            ProviderView provider = new ProviderAdapter(addIn);
            ReaderView reader = new ReaderAdapter(addIn);
            SaverView saver = new SaverAdapter(addIn);
            ExtraToolsView extraTools = new ExtraToolsAdapter(addIn);
            var output = new StringWriter();
            var console = Console.Out;
            // Output is captured here and restored in finally, so a throwing ShowOption cannot
            // leave Console writing into the StringWriter.
            Console.SetOut(output);
            try
            {
                provider.ShowOption();
                reader.ShowOption();
                saver.ShowOption();
                extraTools.ShowOption();
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.True(provider.HasOption() && reader.HasOption() && saver.HasOption() && extraTools.HasOption());
            // Each ShowOption writes one line with MemoryAddIn, so there are four lines;
            // RemoveEmptyEntries drops the empty piece after the last newline.
            Assert.Equal(4, output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Length);
        }
    }
}
