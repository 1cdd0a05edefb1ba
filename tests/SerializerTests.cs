/*
 * Round-trips a FileDataXml through the scrambled serializer. The file on disk must not show the
 * plain root element, yet reading it back restores the list entry's name.
 */
using System.IO;
using MSC10WIZ;
using Xunit;

public class SerializerTests
{
    [Fact]
    public void ScrambledFileReadsBack()
    {
        string fn = Path.GetTempFileName();
        FileDataXml d = new FileDataXml();
        d.List.Add(new DATA(1, "one"));
        OurSerializer.SerializeEnc(fn, d);
        Assert.DoesNotContain("<FileDataXml", File.ReadAllText(fn));
        FileDataXml r = OurSerializer.DeserializeEnc<FileDataXml>(fn);
        Assert.Equal("one", r.List[0].NAME);
    }
}
