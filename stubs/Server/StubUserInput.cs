// Stand-in: plays the user input that the server's Command notification carries: items of a
// command ID, a confidence and a text.
namespace DoubleAgent.Server.Native
{
    using System;

    public sealed class StubUserInput : IUserInput
    {
        private readonly (int CommandID, int Confidence, string Text)[] mItems;

        public StubUserInput(params (int CommandID, int Confidence, string Text)[] items)
        {
            mItems = items;
        }

        public int Count
        {
            get { return mItems.Length; }
        }

        public int this[int ItemIndex]
        {
            get { return mItems[ItemIndex].CommandID; }
        }

        public int get_ItemConfidence(int ItemIndex) { return mItems[ItemIndex].Confidence; }
        public string get_ItemText(int ItemIndex) { return mItems[ItemIndex].Text; }
        public void GetCount(out int Count) { Count = mItems.Length; }
        public void GetItemID(int ItemIndex, out int CommandID) { CommandID = this[ItemIndex]; }
        public void GetItemConfidence(int ItemIndex, out int Confidence) { Confidence = get_ItemConfidence(ItemIndex); }
        public void GetItemText(int ItemIndex, out string Text) { Text = get_ItemText(ItemIndex); }

        public void GetAllItemData(out object ItemCommandIDs, out object ItemConfidences, out object ItemTexts)
        {
            ItemCommandIDs = Array.ConvertAll(mItems, item => item.CommandID);
            ItemConfidences = Array.ConvertAll(mItems, item => item.Confidence);
            ItemTexts = Array.ConvertAll(mItems, item => item.Text);
        }
    }
}
