/*
 * Checks package relationships, definition round-trips and image loading against a fresh Sample
 * folder in each test. Most tests change something, save it, then reopen or reload from disk, so
 * every assertion after a save checks what was actually written. The using blocks let Sample's
 * Dispose clear DataStorage.Projects and delete the folder even when an assertion fails.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using O8XEditor;
using O8XEditor.OPC;
using Xunit;

namespace O8XEditor.Tests
{
    public class DefinitionTests
    {
        /// <summary>
        /// Relationship type used when registering images; it is the same Type that Sample.Rels
        /// writes for every entry.
        /// </summary>
        private const string Picture = "http://schemas.octgn.org/picture";

        [Fact]
        public void RelationshipsOpenRegisterSaveAndReopen()
        {
            using (var s = new Sample())
            {
                // Replaces Sample's package .rels with two entries that both target /game.xml, so
                // GetRelatedFile("def") has to match the id and not only the target.
                s.Write("game/_rels/.rels", Sample.Rels("/game.xml|def", "/game.xml|again"));
                var package = new OpcPackageStructure(s.Game);
                package.Open();
                var definition = new FileInfo(s.GameXml);
                // r1 comes from Sample's game.xml.rels, which points at /card/back.png.
                Assert.Equal("back.png", package.GetRelatedFile(definition, "r1").Name);
                Assert.Equal("game.xml", package.GetRelatedFile("def").Name);

                // Sample already uses r1 and r2, so the "r{0}" pattern gives r3 as the first free
                // number.
                string id = package.RegisterRelatedFile(definition, new FileInfo(s.Image("game/card/front.png")), "r{0}", Picture);
                Assert.Equal("r3", id);
                package.UnregisterRelatedFile(definition, "r1");
                // With r1 freed just above and a null old id, the replacement is registered as a
                // new entry, and the pattern's first free number is 1 again.
                Assert.Equal("r1", package.ReplaceRelatedFile(definition, null, new FileInfo(s.Image("game/table/board.png")), "r{0}", Picture));
                package.Save();

                var reopened = new OpcPackageStructure(s.Game);
                reopened.Open();
                // After the reopen the reused r1 comes last, behind the surviving r2 and the new
                // r3.
                Assert.Equal(new[] { "r2", "r3", "r1" }, reopened.GetRelationships("game.xml").Relationships.Select(r => r.Id));
                Assert.Equal(Path.Combine(s.Game, "table", "board.png"), reopened.GetRelatedFile(definition, "r1").FullName);
                // Targets are written relative to the package root with a leading slash, not as
                // file-system paths.
                Assert.Contains("Target=\"/card/front.png\"", File.ReadAllText(Path.Combine(s.Game, "_rels", "game.xml.rels")));
                var card = new Guid(Sample.CardId);
                // A GUID must survive the trip to a "C"-prefixed OPC id and back, which is the id
                // form Sample uses for the card image in the set.
                Assert.Equal(card, OpcPackageStructure.GetGuidFromOpcId(OpcPackageStructure.GetOpcIdFromGuid(card, "C")));
            }
        }

        [Fact]
        public void RegisteringOutsideThePackageOrAnUsedFixedIdFails()
        {
            using (var s = new Sample())
            {
                var package = new OpcPackageStructure(s.Set);
                package.Open();
                var deck = new FileInfo(s.Write("set/decks/a.o8d", ""));
                Assert.Equal("deck", package.RegisterRelatedFile(string.Empty, deck, "deck", "http://schemas.octgn.org/set/deck"));
                Assert.Null(package.RegisterRelatedFile(string.Empty, deck, "deck", "http://schemas.octgn.org/set/deck"));
                // The file lies under Root/outside, beyond the set folder, so registration throws
                // instead of returning an id.
                Assert.Throws<ArgumentException>(() => package.RegisterRelatedFile(string.Empty, new FileInfo(s.Image("outside/x.png")), "x{0}", Picture));
            }
        }

        [Fact]
        public void GameDefinitionSavesAndLoadsWithItsContent()
        {
            using (var s = new Sample())
            {
                var fi = new FileInfo(s.GameXml);
                O8GGame game = O8GGame.LoadFromFile(fi);
                game.Table.Board = "r9";
                game.SaveToFile(fi);
                string xml = File.ReadAllText(s.GameXml);
                // Sample's game.xml has no background attribute, and saving must not add one.
                Assert.DoesNotContain("background", xml);
                Assert.Contains("board=\"r9\"", xml);

                O8GGame again = O8GGame.LoadFromFile(fi);
                Assert.Equal("Sample Game", again.Name);
                // Actions[1] is the "More" cardactions element, loaded as a submenu holding only
                // Flip.
                Assert.Equal("Flip", ((O8GActionSubMenu)again.Table.Actions[1]).Actions.Single().Menu);
                Assert.IsType<O8GHand>(again.Player.Groups[0]);
                Assert.Equal(20, again.Player.Counters.Single().DefaultValue);
                Assert.Equal("Pile", again.Shared.Groups.Single().Name);
                // Section groups are plain names in file order: Main→Deck, Side→Hand, Extra→Deck.
                Assert.Equal(new[] { "Deck", "Hand", "Deck" }, again.Deck.Sections.Select(x => x.Group));
                Assert.Equal("Common", again.SharedDeck.Sections.Single().Name);
                // The script src holds the relationship id r2, not a path.
                Assert.Equal("r2", again.Scripts.ScriptSources.Single().Source);
                Assert.Equal("Free", again.Card.Properties[1].TextKind);
            }
        }

        [Fact]
        public void SetDefinitionSavesAndLoadsWithItsContent()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (var s = new Sample())
                {
                    var fi = new FileInfo(s.SetXml);
                    O8SSet set = O8SSet.LoadFromFile(fi);
                    set.Markers.Markers.Add(new O8SMarker { Id = Guid.NewGuid(), Name = "Token" });
                    var choose = new O8SOptionList();
                    choose.Options.Add(new O8SOption { Probability = 0.25, Children = { new O8SPick { Quantity = "1", FilterKey = "Rarity", FilterValue = "Rare" } } });
                    set.Packs.Packs.Add(new O8SPack { Id = Guid.NewGuid(), Name = "Booster", Children = { new O8SPick { Quantity = "3" }, choose } });
                    // Cards are indexed by property name; this overwrites Sample's "green".
                    set.Cards.Cards[0]["Flavor"] = "red";
                    set.SaveToFile(fi);

                    O8SSet again = O8SSet.LoadFromFile(fi);
                    Assert.Equal(new[] { "2", "red" }, new[] { again.Cards.Cards[0]["Cost"], again.Cards.Cards[0]["Flavor"] });
                    Assert.Equal("Token", again.Markers.Markers.Single().Name);
                    O8SPack pack = again.Packs.Packs.Single();
                    Assert.Equal("3", ((O8SPick)pack.Children[0]).Quantity);
                    O8SOption option = ((O8SOptionList)pack.Children[1]).Options.Single();
                    Assert.Equal(0.25, option.Probability);
                    Assert.Contains("probability=\"0.25\"", File.ReadAllText(s.SetXml));
                    Assert.Equal("Rare", ((O8SPick)option.Children.Single()).FilterValue);
                }
            }
            finally
            {
                // Restored in finally because the test thread is reused by the tests that run
                // after this one.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void PngLoadsAndHdPhotoGoesToTheWpfDecoder()
        {
            using (var s = new Sample())
            {
                Image image = ImageLoader.ImageFromFile(s.Image("game/card/a.png"));
                // Sample.Image writes 6×8 PNGs.
                Assert.Equal(new Size(6, 8), image.Size);
                // Mono has no WPF: the HD Photo path ends where the decoder's assembly is loaded.
                foreach (string hdPhoto in new[] { s.Write("game/card/b.wdp", "not an image"), s.Write("game/card/c.WDP", "not an image") })
                {
                    // The content is not an image and the extension comes in both cases, so a
                    // message naming PresentationCore shows each file took the HD Photo path,
                    // whatever the case of the extension.
                    var error = Assert.ThrowsAny<Exception>(() => ImageLoader.ImageFromFile(hdPhoto));
                    Assert.Contains("PresentationCore", error.Message);
                }
            }
        }
    }
}
