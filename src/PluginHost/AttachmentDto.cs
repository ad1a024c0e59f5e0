namespace ObjectivityContainer
{
    /// <summary>
    /// A note's file: its name and its Base64 body.
    /// </summary>
    public class AttachmentDto
    {
        public AttachmentDto(string fileName, string documentBody)
        {
            FileName = fileName;
            DocumentBody = documentBody;
        }

        public string FileName { get; private set; }

        public string DocumentBody { get; private set; }
    }
}
