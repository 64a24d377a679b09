/*
 * Checks the paint colour tools: each button shows only its own tool and empties MaskObject, and
 * dragging that tool adds child stamps under the mask only where the path lies inside it.
 */
using UnityEngine;
using Xunit;

public class PaintTests
{
    [Fact]
    public void EachColourButtonShowsItsToolClearsTheMaskAndItsToolStampsInsideTheMask()
    {
        Game.Round(1);
        // star is moved to x 1 so the assert below can show that the chosen tool takes the star's
        // x.
        Host.Obj("star").transform.position = new Vector3(1, -1, 0);
        var mask = Host.Obj("MaskObject").transform;
        string[] tools = { "BlueTool", "GreenTool", "RedTool", "ParootTool", "yellowTool", "DarkBlueTool" };
        string[] buttons = { "BlueButon", "GreenButton", "RedButton", "ParrotButon", "YelowButon", "DarkBlueButton" };

        for (int i = 0; i < 6; i++)
        {
            Host.Click(buttons[i]);
            // Each button click clears the stamps left by the previous tool, so each pass starts
            // from 0.
            Assert.Equal(0, mask.childCount);
            foreach (var tool in tools) Assert.Equal(tool == tools[i], Game.Shown(tool));
            Assert.Equal(1f, Host.Obj(tools[i]).transform.position.x);

            Host.Drag(tools[i], new Vector3(2, 1, 0), new Vector3(2.5f, 1.5f, 0), new Vector3(1, 0, 0));
            // Three drag points inside the mask give three stamps.
            Assert.Equal(3, mask.childCount);
        }
    }

    [Fact]
    public void ADragOutsideTheMaskStampsNothing()
    {
        Game.Round(1);
        Host.Click("GreenButton");

        // All four points lie outside the mask, so no child is added.
        Host.Drag("GreenTool", new Vector3(3, 0, 0), new Vector3(-4, 0, 0), new Vector3(0, 2, 0), new Vector3(0, -3, 0));

        Assert.Equal(0, Host.Obj("MaskObject").transform.childCount);
    }
}
