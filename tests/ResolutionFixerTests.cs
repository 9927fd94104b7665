/*
 * Checks that Start moves and scales a ResolutionFixer's object for a 2520x1080 screen against a
 * 16:9 working ratio, with each case switching on different fields.
 */
using UnityEngine;
using Xunit;

public class ResolutionFixerTests
{
    // 2520x1080 against 16:9 gives a factor of 21/16; the camera stands at (2, 1, -10).
    [Theory]
    [InlineData("ChangeX", 4.625f, 2f, 1.3125f, 1f)]
    [InlineData("ChangeY", 4f, 37f / 21, 1f, 16f / 21)]
    [InlineData("ChangeXRotated", 4.625f, 2f, 1f, 1.3125f)]
    [InlineData("ChangeYRotated", 4f, 37f / 21, 16f / 21, 1f)]
    [InlineData("ChangeX,changeSize", 4.625f, 2f, 1f, 1f)]
    public void StartFitsObjectToWiderScreen(string switches, float x, float y, float scaleX, float scaleY)
    {
        // Screen holds static shared state, so each case sets it again before building the fixer.
        Screen.width = 2520;
        Screen.height = 1080;
        var fixer = new GameObject().AddComponent<ResolutionFixer>();
        fixer.MainCamera = new GameObject().transform;
        fixer.MainCamera.position = new Vector3(2, 1, -10);
        fixer.transform.position = new Vector3(4, 2, 0);
        fixer.WorkingXorRatio = 16;
        fixer.WorkingYorRatio = 9;
        // Each comma-separated name must match a public ResolutionFixer field exactly, because
        // GetField is case-sensitive and SetValue on its null result throws.
        foreach (var name in switches.Split(','))
            typeof(ResolutionFixer).GetField(name).SetValue(fixer, true);
        fixer.Start();
        // Expected positions work out as camera plus offset times the factor: x is 2 + (4 - 2) *
        // 21/16 = 4.625, and the Y cases divide instead, giving 1 + 1 * 16/21 = 37/21.
        Assert.Equal(x, fixer.transform.position.x, 4);
        Assert.Equal(y, fixer.transform.position.y, 4);
        Assert.Equal(scaleX, fixer.transform.localScale.x, 4);
        Assert.Equal(scaleY, fixer.transform.localScale.y, 4);
    }
}
