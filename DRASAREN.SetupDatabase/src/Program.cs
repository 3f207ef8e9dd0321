namespace DRASAREN.SetupDatabase
{
    /// <summary>
    /// Seeds the test company and the phrases into an empty database; "clean" empties companies and phrases.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "clean")
            {
                new CleanDatabase().Clean();
            }
            else
            {
                new SetupTestCompany().CreateTestCompany();
            }
        }
    }
}
