using HtmlAgilityPack;

class Program
{

    static void Main(string[] args)
    {
        Console.WriteLine("Hello World");
        Thread.Sleep(500);
        HtmlWeb web = new HtmlWeb();
        // The page address is a setting: the first argument, else the passage written here.
        HtmlDocument document = web.Load(args.Length > 0 ? args[0] : "https://www.biblegateway.com/passage/?search=John%2014&version=VOICE");
        // The XPath keeps only span elements whose id begins with the version prefix, so each
        // match is one verse span; SelectNodes returns null rather than an empty collection when
        // nothing matches, and then no words are written.
        HtmlNodeCollection? collection = document.DocumentNode.SelectNodes("//span[starts-with(@id,'en-VOICE')]");
        foreach (var verse in collection ?? Enumerable.Empty<HtmlNode>())
        {
            string? bible = verse.InnerText;
            Thread.Sleep(1000);

            WriteWords(bible.Split(' '));
        }
    }
    internal static void WriteWords(string[] words)
    {
        foreach (var word in words)
        {
            // Clearing before each write leaves exactly one word on screen; the trailing space is
            // never seen next to another word.
            Console.Clear();
            Console.Write(word + " ");
            Thread.Sleep(250);
        }
    }
}
