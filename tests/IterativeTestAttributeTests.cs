/*
 * Checks that IterativeTestAttribute values written on Fixture's empty methods read back unchanged
 * through reflection. Read looks up a Fixture method by name and returns its attribute, and each
 * Fact compares the attribute's properties with what was written.
 */
using System;
using NUnitExtension.IterativeTest;
using Xunit;

public class Fixture
{
    [IterativeTest("Squares", Description = "Squares a number")]
    public void Described() { }

    [IterativeTest("Squares", SourceEnumeratorName = "Other")]
    public void Renamed() { }

    [IterativeTest("")]
    public void Empty() { }
}

public class IterativeTestAttributeTests
{
    private static IterativeTestAttribute Read(string method)
    {
        // Attribute.GetCustomAttribute returns null when the method carries no such attribute, so
        // a misnamed method fails with a NullReferenceException in the Fact.
        return (IterativeTestAttribute)Attribute.GetCustomAttribute(typeof(Fixture).GetMethod(method), typeof(IterativeTestAttribute));
    }

    [Fact]
    public void ReadsBackNameAndDescription()
    {
        IterativeTestAttribute attribute = Read(nameof(Fixture.Described));
        Assert.Equal("Squares", attribute.SourceEnumeratorName);
        Assert.Equal("Squares a number", attribute.Description);
    }

    [Fact]
    public void NamedArgumentReplacesNameAndDescriptionStaysNull()
    {
        // Named property arguments are set after the constructor runs, so "Other" replaces the
        // constructor's "Squares".
        IterativeTestAttribute attribute = Read(nameof(Fixture.Renamed));
        Assert.Equal("Other", attribute.SourceEnumeratorName);
        Assert.Null(attribute.Description);
    }

    [Fact]
    public void EmptyNamePassesThrough()
    {
        // The constructor stores an empty name as given, without checking or replacing it.
        Assert.Equal("", Read(nameof(Fixture.Empty)).SourceEnumeratorName);
    }
}
