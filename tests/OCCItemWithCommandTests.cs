/*
 * Tests the premium button lookup and the change notifications of the check row types. The first
 * test reads PremiumButtonString to start the lookup and waits for the notification. It then
 * expects the Enable badge and button text, which follow from the refused licence. The second test
 * uses Raised, which subscribes before running a change and collects each raised name in order. It
 * checks that notifying setters raise their own names and that the other setters raise nothing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using Xunit;

namespace OneClickCareAPI.Tests
{
    /// <summary>
    /// The premium button and the binding of the check rows.
    /// </summary>
    public class OCCItemWithCommandTests
    {
        #region Helpers
        /// <summary>
        /// Runs change and returns the names that sender raised PropertyChanged with.
        /// </summary>
        private static List<string> Raised(INotifyPropertyChanged sender, System.Action change)
        {
            List<string> names = new List<string>();
            // The handler stays attached after Raised returns, so a later call on the same sender
            // adds a second collector. Each list sees only events from its own call onward, which
            // is why the second check on item can expect an empty list.
            sender.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            change();
            return names;
        }
        #endregion

        #region Tests
        [Fact]
        public void PremiumButtonShowsEnableBehindTheRefusedLicence()
        {
            OCCItemWithCommand row = new OCCItemWithCommand();
            row.OccItem = new OCCItem { Result = CheckResult.Warning };
            List<string> names = new List<string>();
            using (ManualResetEventSlim changed = new ManualResetEventSlim())
            {
                row.PropertyChanged += (s, e) =>
                {
                    // Notifications can arrive from the lookup's thread while the test thread also
                    // touches the list, so adding is locked.
                    lock (names)
                    {
                        names.Add(e.PropertyName);
                    }
                    if (e.PropertyName == "PremiumButtonString")
                    {
                        changed.Set();
                    }
                };

                // Reading the text starts the lookup; it arrives through PropertyChanged.
                string initial = row.PremiumButtonString;
                // Fails the test when no PremiumButtonString notification arrives within ten
                // seconds.
                Assert.True(changed.Wait(10000));
            }
            // Seeing BadgeContents raised shows the badge was assigned during the lookup, not
            // merely left at its starting value.
            Assert.Contains("BadgeContents", names);
            Assert.Equal(BadgeContentsEnum.Enable, row.BadgeContents);
            Assert.Equal("Enable", row.PremiumButtonString);
        }

        [Fact]
        public void NotifyingPropertiesRaiseTheirOwnNames()
        {
            OCCItem item = new OCCItem();
            // Assert.Equal compares sequences in order, so each setter must raise exactly one
            // name, in assignment order.
            Assert.Equal(new[] { "TaskName", "Description", "Result", "Link", "LinkParam", "ToolTip" }, Raised(item, () =>
            {
                item.TaskName = "t";
                item.Description = "d";
                item.Result = CheckResult.Poor;
                item.Link = "l";
                item.LinkParam = "p";
                item.ToolTip = "tip";
            }));
            Assert.Empty(Raised(item, () =>
            {
                item.TaskId = "id";
                item.HelpTopic = "h";
                item.SortIndex = 1;
                item.ItemData = new System.Collections.ObjectModel.ObservableCollection<OCCItemData>();
            }));

            OCCItemData data = new OCCItemData();
            Assert.Equal(new[] { "Name", "Value" }, Raised(data, () =>
            {
                data.Name = "n";
                data.Value = 1;
            }));

            OCCItemWithCommand row = new OCCItemWithCommand();
            // Assigning PremiumButtonString directly is expected to raise only its own name, after
            // BadgeContents and OccItem.
            Assert.Equal(new[] { "BadgeContents", "OccItem", "PremiumButtonString" }, Raised(row, () =>
            {
                row.BadgeContents = BadgeContentsEnum.Renew;
                row.OccItem = item;
                row.PremiumButtonString = "Renew";
            }));
        }
        #endregion
    }
}
