/*
 * Builds two check rows with one data entry each, as a presentation would. Each row is wrapped in
 * an OCCItemWithCommand, and its premium button text is waited for through PropertyChanged. Then
 * each row's task name, result, badge and button text are printed. Rows are built one after the
 * other, so each row's wait runs to completion before the next row starts.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;

using OneClickCareAPI;

namespace Example
{
    /// <summary>
    /// Builds two check rows as a presentation would and prints each row's premium button.
    /// </summary>
    public class Program
    {
        #region Methods
        public static void Main(string[] args)
        {
            // A stalled lookup delays Main by up to ten seconds per row, twenty seconds in all for
            // these two rows.
            OCCItemWithCommand[] rows = new OCCItemWithCommand[]
            {
                CreateRow("disk", "Disk space", "Free space on the system drive is low.", CheckResult.Warning, "Free MB", 512),
                CreateRow("startup", "Startup programs", "Startup programs are in order.", CheckResult.Pass, "Programs", 4)
            };

            foreach (OCCItemWithCommand row in rows)
            {
                // Values are read after CreateRow returned, so a row whose lookup timed out prints
                // its badge and button text as they stood at that moment.
                Console.WriteLine("{0}: {1}, badge {2}, button \"{3}\"",
                    row.OccItem.TaskName, row.OccItem.Result, row.BadgeContents, row.PremiumButtonString);
            }
        }

        /// <summary>
        /// Wraps a new check row, starts its premium button lookup and waits for the text.
        /// </summary>
        private static OCCItemWithCommand CreateRow(string taskId, string taskName, string description,
            CheckResult result, string dataName, int dataValue)
        {
            OCCItem item = new OCCItem();
            item.TaskId = taskId;
            item.TaskName = taskName;
            item.Description = description;
            item.Result = result;
            item.ItemData = new ObservableCollection<OCCItemData>();
            item.ItemData.Add(new OCCItemData { Name = dataName, Value = dataValue });

            OCCItemWithCommand row = new OCCItemWithCommand();
            row.OccItem = item;
            using (ManualResetEventSlim changed = new ManualResetEventSlim())
            {
                row.PropertyChanged += (sender, e) =>
                {
                    // Other property names raised during the lookup are ignored, so only the
                    // button text ends the wait.
                    if (e.PropertyName == "PremiumButtonString")
                    {
                        changed.Set();
                    }
                };
                // Reading the text starts the lookup; the text arrives through PropertyChanged.
                string initial = row.PremiumButtonString;
                // Wait returns false after 10000 milliseconds without a signal, and the row is
                // still returned with whatever text it had.
                if (!changed.Wait(10000))
                {
                    Console.WriteLine("{0}: the premium button lookup did not finish.", taskName);
                }
            }
            return row;
        }
        #endregion
    }
}
