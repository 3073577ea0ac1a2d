namespace Lantezo.Schema.V1009
{
    /// <summary>
    /// Path to a tool component end; read from and written to JSON as its string by
    /// ToolEndPathConverter.
    /// </summary>
    public class ToolEndPath
    {
        private readonly string path;

        public ToolEndPath(string path)
        {
            this.path = path;
        }

        public override string ToString() => path;
    }
}
