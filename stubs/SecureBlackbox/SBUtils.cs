// Stand-in for the SecureBlackbox library (namespace SBUtils): the licence-key call and the
// string list that TElWinCertStorage.SystemStores is.
using System;
using System.Collections.Generic;

namespace SBUtils
{
    public static class __Global
    {
        /// <summary>
        /// The stand-in has no licensing of its own, so the key is taken and nothing is checked.
        /// </summary>
        public static void SetLicenseKey(string key)
        {
        }
    }

    /// <summary>
    /// A list of strings that tells its owner of each change, or once at EndUpdate when the changes
    /// are made between BeginUpdate and EndUpdate.
    /// </summary>
    public class TElStringList
    {
        private readonly List<string> items = new List<string>();
        private int updateCount;

        internal event EventHandler OnChange;

        public int Count
        {
            get { return items.Count; }
        }

        public string this[int index]
        {
            get { return items[index]; }
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            Changed();
        }

        public int Add(string s)
        {
            items.Add(s);
            Changed();
            return items.Count - 1;
        }

        public void Clear()
        {
            items.Clear();
            Changed();
        }

        private void Changed()
        {
            if (updateCount == 0 && OnChange != null) OnChange(this, EventArgs.Empty);
        }
    }
}
