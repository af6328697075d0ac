namespace CardDesigner
{
    static class Program
    {
        static void Main(string[] args)
        {
            DIConfig.Configure();
        }
    }
}
