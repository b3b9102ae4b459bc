/*
 * Runs the example engine on scripted input lines and checks the printed state of each frame,
 * covering walking and flipping, jumping, background scrolling and scene changes through the door.
 */
using System.Linq;
using Xunit;

// One class, so that its tests of Unity's static state never run at once.
public class ScriptTests
{
    // The example's lines: scene, position, velocity, scale.x, New Int, state, offset.x.
    static string[] Play(params string[] lines) => System.Array.ConvertAll(lines, new Engine().Frame);

    [Fact]
    public void PlayerAndWalkingWalkFlipAndAnimate()
    {
        string[] keys = { "RightArrow", "UpArrow", "LeftArrow", "LeftArrow", "door" };
        string[] shown = { "(3, 0) 1 1 0 0.01", "(0, 5) 1 0 2 0.02", "(-3, 5) -1 1 2 0.03", "(-3, 5) -1 1 2 0.04", "(0, 5) -1 0 2 0.05" };
        // The same five frames play twice; the door frame still shows Level1, and Level2 starts
        // from the (-5, 0) the door stored.
        Assert.Equal(shown.Select(l => "Level1 (0, 0) " + l).Concat(shown.Select(l => "Level2 (-5, 0) " + l)), Play(keys.Concat(keys).ToArray()));
    }

    [Fact]
    public void JumpsAgainOnlyAfterLandingOnGround()
    {
        Assert.Equal(new[]
        {
            "Level1 (0, 0) (0, 5) 1 0 2 0.01",
            "Level1 (0, 0) (0, 0) 1 0 2 0.02",
            "Level1 (0, 0) (0, 0) 1 0 1 0.03",
            "Level1 (0, 0) (0, 5) 1 0 2 0.04",
        }, Play("UpArrow", "wall UpArrow", "ground", "UpArrow"));
    }

    [Fact]
    public void BackgroundScrollsByATenthOfDeltaTime()
    {
        Assert.EndsWith(" 0.02", Play("", "")[1]);
    }

    [Fact]
    public void DoorStoresWherePlayerStartsInTheNextScene()
    {
        Assert.Equal(new[]
        {
            "Level2 (-5, 0) (0, 0) 1 0 0 0.01",
            "Level1 (5, 0) (0, 0) 1 0 0 0.01",
        }, Play("door", "door", "")[1..]);
    }
}
