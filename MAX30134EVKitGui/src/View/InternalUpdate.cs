using System;

namespace MAX30134EVKitGui.View {
    /// <summary>
    /// As opposed to user updates. Some updates are triggered by internal functions, such as
    /// making one TextBox display the values of another TextBox. In these cases, we want to avoid
    /// a recursive loop and make sure that the update is only being done one way, not two.
    /// </summary>
    internal class InternalUpdate {
        private bool internalUpdate;

        /// <summary>
        /// Handlers read this to skip mirroring when the change came from code.
        /// </summary>
        public bool State {
            get { return internalUpdate; }
        }

        public InternalUpdate() {
            internalUpdate = false;
        }

        /// <summary>
        /// Setting true while already true throws ArgumentException, so nested internal updates are
        /// rejected; setting false always succeeds, even when already false, so callers can clear
        /// it unconditionally.
        /// </summary>
        public void SetState(bool state) {
            if(state && internalUpdate) {
                throw new ArgumentException("InternalUpdate already set.");
            }
            internalUpdate = state;
        }
    }
}
