namespace AlveVio
{
    /// <summary>
    /// Collects appended text in four tiers and moves each tier into the next when it reaches 64,
    /// 512 or 4096 characters. Compose returns all the text in append order and resets the tiers.
    /// </summary>
    public class StringComposer
    {
        private string s1 = "";
        private string s2 = "";
        private string s3 = "";
        private string s4 = "";
        public void Clean()
        {
            s1 = s2 = s3 = s4 = "";
        }

        public void Add(string s)
        {
            s1 += s;
            if (s1.Length >= 64)
            {
                s2 += s1; s1 = "";
            }
            if (s2.Length >= 512)
            {
                s3 += s2; s2 = "";
            }
            if (s3.Length >= 4096)
            {
                s4 += s3; s3 = "";
            }
        }
        public string Compose()
        {
            // Older text sits in the higher tiers, so joining s4 down to s1 restores the order in
            // which text was appended.
            string ret = s4 + s3 + s2 + s1;
            Clean();
            return ret;
        }
    }
}
