// Stand-in for the program's hidden string vault. The vault's data is not part of this project and
// stays hidden: this class decodes nothing and holds no text. Each offset reads as a placeholder of
// its own, the offset in braces (for example "{338}"), the same on every read, so that window
// texts, column names and file names stay distinct and usable.
namespace ResourceDecryption
{
    public static class ResourceVault
    {
        public static string ReadEncryptedString(int offset)
        {
            return "{" + offset + "}";
        }
    }
}
