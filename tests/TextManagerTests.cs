/*
 * Tests a manager through its reader and writer: written text comes back from a reader, Peek does
 * not consume, and a reader that reached the end goes on once more is written.
 */
using RENSAREN.IO.DataBag;
using Xunit;

public class TextManagerTests
{
    /// <summary>
    /// xUnit builds a new class instance for each fact, so every test starts with an empty manager.
    /// </summary>
    private TextManager manager = new TextManager();

    [Fact]
    public void WriterPutsTextIn()
    {
        var writer = manager.GetWriter();
        writer.Write('a');
        // Index 1 and count 1 take only the middle 'b', which gives "abc" with the other writes.
        writer.Write("xbx".ToCharArray(), 1, 1);
        writer.WriteLine("c");
        Assert.Equal("abc" + writer.NewLine, manager.GetReader().ReadToEnd());
        Assert.Equal(manager.Encoding, writer.Encoding);
    }

    [Fact]
    public void ReaderTakesTextOutAndPeekLeavesIt()
    {
        manager.GetWriter().Write("ab\r\ncd");
        var reader = manager.GetReader();
        Assert.Equal('a', reader.Peek());
        Assert.Equal('a', reader.Read());
        Assert.Equal('b', reader.Peek());
        // ReadLine stops at "\r\n" and drops it, so only "cd" remains.
        Assert.Equal("b", reader.ReadLine());
        Assert.Equal("cd", reader.ReadToEnd());
    }

    [Fact]
    public void ReaderStopsAtEndAndGoesOnWhenMoreIsWritten()
    {
        var writer = manager.GetWriter();
        var reader = manager.GetReader();
        writer.Write("ab");
        // Three characters are requested but only two are written, so the call returns 2.
        Assert.Equal(2, reader.Read(new char[3], 0, 3));
        Assert.Equal(-1, reader.Read());
        Assert.Equal(-1, reader.Peek());
        Assert.Equal(0, reader.Read(new char[3], 0, 3));
        writer.Write('c');
        Assert.Equal("c", reader.ReadToEnd());
    }
}
