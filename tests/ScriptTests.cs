/*
 * Each test gets a new Program, so every script's Start has already run before the body. The tests
 * drive it with Frame, or with Main over redirected console streams, and check the scripts' public
 * fields and the printed state.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// One class, so that xunit runs the tests one after another: the stand-in's state is static, as Unity's is.
public class ScriptTests
{
    Program program = new Program();

    // Lets go of every key for a frame, then presses the one given.
    void Press(string key)
    {
        // The empty frame releases all keys, so the next frame's key is held now and was not held
        // before, which is what GetKeyDown needs.
        program.Frame("");
        program.Frame(key);
    }

    [Fact]
    public void PlayChangesSceneAndQuits()
    {
        var output = new StringWriter();
        // Main starts a second Program; the fifth line quits, so five lines print and the sixth is
        // never read.
        Console.SetIn(new StringReader("click:nextscene\nclick:nextscene\nclick:backScene\nclick:specificscene\nclick:QuitGame\nclick:nextscene\n"));
        Console.SetOut(output);
        Program.Main();

        // The second word of each printed line is the scene's build index.
        var scenes = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(line => line.Split(' ')[1]);
        Assert.Equal(new[] { "1", "2", "1", "2", "2" }, scenes);
    }

    [Fact]
    public void EnterEvaluatesPowersOrSaysError()
    {
        // The text is set before Update runs, so Return in the same frame already sees 2^3+1.
        program.Frame("type:2^3+1 Return");
        Assert.Equal("9", program.kalkulator.tmp.text);
        // Press releases Return first; held through two frames, it would not be a new press.
        Press("type:2^ Return");
        Assert.Equal("Error:( ", program.kalkulator.tmp.text);
    }

    [Fact]
    public void ResiChecksTheAnswer()
    {
        // Nothing after type: empties the field.
        program.Frame("type: click:resi");
        Assert.Equal("Error:(", program.kalkulator.tmp.text);
        program.Frame("type:8 click:resi");
        Assert.Equal(" Netacno", program.kalkulator.tmp.text);
        Assert.False(program.kalkulator.GO.activeSelf);
        program.Frame("type:9 click:resi");
        Assert.Equal(" tacno", program.kalkulator.tmp.text);
        Assert.True(program.kalkulator.GO.activeSelf);
    }

    [Fact]
    public void PShowsAndHidesTheSolutions()
    {
        Assert.False(program.kalkulator.GO.activeSelf);
        Press("p");
        Assert.True(program.kalkulator.GO.activeSelf);
        Press("p");
        Assert.False(program.kalkulator.GO.activeSelf);
        Press("p");
        Assert.True(program.kalkulator.GO.activeSelf);
    }

    [Fact]
    public void OnrotateTurnsSwitchesShapesAndShowsLayers()
    {
        var shape = program.onrotate;
        program.Frame("s d e");
        Assert.Equal("(30, 30, 30)", shape.transform.ToString());
        program.Frame("w a q");
        Assert.Equal("(0, 0, 0)", shape.transform.ToString());

        // Each new press of o expects the next mesh: New3, then New1, New2 and back.
        Press("o");
        Assert.Equal("New1", shape.current.mesh.name);
        Press("RightArrow");
        Assert.True(shape.sprites[1].activeSelf);
        Assert.False(shape.list[1].activeSelf);
        for (int i = 0; i < 3; i++)
            Press("RightArrow");
        Assert.True(shape.list[1].activeSelf);
        Assert.True(shape.slikatrougle[1].activeSelf);
        Press("LeftArrow");
        Assert.False(shape.slikatrougle[1].activeSelf);
        Assert.True(shape.list[1].activeSelf);
        for (int i = 0; i < 3; i++)
            Press("LeftArrow");
        Assert.False(shape.sprites[1].activeSelf);

        Press("RightArrow");
        Assert.True(shape.sprites[1].activeSelf);
        Press("o");
        Assert.Equal("New2", shape.current.mesh.name);
        Assert.DoesNotContain(shape.sprites, sprite => sprite.activeSelf);
        Press("o");
        Assert.Equal("New3", shape.current.mesh.name);
        Press("o");
        Assert.Equal("New1", shape.current.mesh.name);
    }

    [Fact]
    public void RotaionSpinsOnAllAxes()
    {
        // Two empty frames of one second each must leave 60 degrees on every axis.
        program.Frame("");
        program.Frame("");
        Assert.Equal("(60, 60, 60)", program.rotaion.transform.ToString());
    }

    [Fact]
    public void UShowsAndHidesThePanel()
    {
        Assert.False(program.onandoff.gb.activeSelf);
        // u held over two frames is one new press, so the panel turns on once and stays on.
        program.Frame("u");
        program.Frame("u");
        Assert.True(program.onandoff.gb.activeSelf);
        Press("u");
        Assert.False(program.onandoff.gb.activeSelf);
    }

    [Fact]
    public void PostupciStepsThroughTheProcedure()
    {
        // The step text is read after one frame, once Start and one Update have run.
        program.Frame("");
        Assert.Equal("1", program.postupci.TEXT.text);
        Assert.True(program.postupci.list[0].activeSelf);
        // All three clicks run in this one frame, before its Update.
        program.Frame("click:increse click:increse click:increse");
        Assert.Equal("3", program.postupci.TEXT.text);
        Assert.True(program.postupci.list[2].activeSelf);
        Assert.False(program.postupci.list[0].activeSelf);
        program.Frame("click:DEincrese click:DEincrese click:DEincrese");
        Assert.Equal("1", program.postupci.TEXT.text);
        Assert.True(program.postupci.list[0].activeSelf);
        Assert.False(program.postupci.list[2].activeSelf);
    }
}
