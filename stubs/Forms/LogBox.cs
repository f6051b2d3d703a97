// Stand-in for the outside library's LogBox: shows a log file in a list box.
namespace Scada.Forms;

/// <summary>
/// Represents a list box that shows the lines of a log file.
/// <para>Представляет список, отображающий строки файла журнала.</para>
/// </summary>
public class LogBox
{
    /// <summary>
    /// The number of last lines shown when the full log is not requested.
    /// </summary>
    private const int TailLineCount = 1000;

    private readonly ListBox listBox;     // the list box to show lines
    private readonly bool fullLog;        // show all the lines rather than the tail
    private DateTime fileAge;             // the last write time of the file read
    private long fileLength;              // the length of the file read


    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public LogBox(ListBox listBox, bool fullLog)
    {
        this.listBox = listBox ?? throw new ArgumentNullException(nameof(listBox));
        this.fullLog = fullLog;
        fileAge = DateTime.MinValue;
        fileLength = -1;
    }


    /// <summary>
    /// Gets or sets the log file name.
    /// </summary>
    public string LogFileName { get; set; } = "";

    /// <summary>
    /// Gets or sets a value indicating whether the list is scrolled to the end after refreshing.
    /// </summary>
    public bool AutoScroll { get; set; }


    /// <summary>
    /// Shows the lines of the log file if the file has changed since it was last read.
    /// </summary>
    public void RefreshFromFile()
    {
        FileInfo fileInfo = new(LogFileName);
        DateTime newAge = fileInfo.Exists ? fileInfo.LastWriteTimeUtc : DateTime.MinValue;
        long newLength = fileInfo.Exists ? fileInfo.Length : -1;

        if (newAge == fileAge && newLength == fileLength)
            return;

        List<string> lines = [];

        if (fileInfo.Exists)
        {
            // the file is shared, so the service can go on writing it
            using FileStream stream = new(LogFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            using StreamReader reader = new(stream);

            while (reader.ReadLine() is string line)
            {
                lines.Add(line);
            }
        }

        if (!fullLog && lines.Count > TailLineCount)
            lines.RemoveRange(0, lines.Count - TailLineCount);

        listBox.BeginUpdate();
        listBox.Items.Clear();
        listBox.Items.AddRange(lines.ToArray());
        listBox.EndUpdate();

        if (AutoScroll && listBox.Items.Count > 0)
            listBox.TopIndex = listBox.Items.Count - 1;

        fileAge = newAge;
        fileLength = newLength;
    }
}
