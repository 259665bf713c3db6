/*
 * Carries a single flag telling handlers whether an undo succeeded; it is false until set.
 */
using System;

namespace OneClickCareAPI
{
    public class UndoEventArgs : EventArgs
    {
        private bool _bSucceeded;

        public bool Succeeded
        {
            get { return _bSucceeded; }
            set { _bSucceeded = value; }
        }
    }
}
