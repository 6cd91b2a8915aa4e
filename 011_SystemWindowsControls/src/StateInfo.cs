/*
 * Records which kinds of item state to capture (selection, expansion and focus) and holds the
 * captured values, with selection and expansion stored per item object as a boolean. The two
 * KeepNew flags are only stored here. Dispose empties and drops the stored state so it no longer
 * references the items.
 */
using System.Collections.Generic;

namespace System.Windows.Controls
{
    internal class StateInfo : IDisposable
    {
        public bool Selections;
        public bool Expansions;
        public bool Focus;
        public bool KeepNewSelections;
        public bool KeepNewExpansions;
        public Dictionary<object, bool> SelectionStates;
        public Dictionary<object, bool> ExpansionStates;
        public object FocusedItem;

        public StateInfo(bool selections, bool expansions, bool focus, bool keepNewSelections = false, bool keepNewExpansions = false)
        {
            this.Selections = selections;
            this.Expansions = expansions;
            this.Focus = focus;
            this.KeepNewSelections = keepNewSelections;
            this.KeepNewExpansions = keepNewExpansions;
            // Each dictionary exists only when its flag is true, so with selections false
            // SelectionStates stays null and readers must check for null before using it.
            this.SelectionStates = this.Selections ? new Dictionary<object, bool>() : null;
            this.ExpansionStates = this.Expansions ? new Dictionary<object, bool>() : null;
            this.FocusedItem = null;
        }

        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// The disposedValue guard makes this run once, so a second Dispose call does nothing. The
        /// collections are cleared only when disposing is true, but the object is marked disposed
        /// either way.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (SelectionStates != null)
                    {
                        SelectionStates.Clear();
                        SelectionStates = null;
                    }
                    if (ExpansionStates != null)
                    {
                        ExpansionStates.Clear();
                        ExpansionStates = null;
                    }
                    FocusedItem = null;
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
