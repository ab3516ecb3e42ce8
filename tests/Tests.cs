/*
 * Tests that JsonBase.Parse exposes an "Error" key as Error and HasError, reports a parse error on
 * bad input, and that Parser.To falls back to its default.
 */
#:package xunit.v3@3.2.2
#:project ../src/UnityUtils.csproj
using UnityUtils;
using Xunit;

public class JsonBaseTests
{
    [Fact]
    public void ParseReadsError()
    {
        Assert.Equal("Not found", JsonBase.Parse("{\"Error\":\"Not found\"}").Error);
        Assert.False(JsonBase.Parse("{\"Score\":3}").HasError);
    }

    [Fact]
    public void ParseKeepsErrorOnBadInput()
    {
        // Empty, non-JSON, array and even empty-object input are each expected to yield the prefix
        // followed by the raw input.
        foreach (var json in new[] { "", "not json", "[1]", "{}" })
            Assert.Equal("Json parse error:" + json, JsonBase.Parse(json).Error);
    }

    [Fact]
    public void ToFallsBack()
    {
        Assert.Equal("x", Parser.To<string>(null, "x"));
        Assert.Equal(7, Parser.To<int>("seven", 7));
    }
}
