namespace TransferLibrary
{
    // XML element types that the XML classes name and nothing reads a member of.
    public class Mesajlar
    {
    }

    public class List
    {
    }

    public class Schema
    {
    }

    public class Diffgram
    {
    }
}
