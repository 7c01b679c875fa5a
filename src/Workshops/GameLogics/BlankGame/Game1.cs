/*
 * Builds a light-blue world from corner (-1,-1) with size 15 and places three radius-1 circles at
 * the world's center, at the origin and at its top-right corner. Each update then exits when Back
 * is clicked and shows the world's max and min corners on the status lines.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using XNACS1Lib;

namespace XNACS1Lib_Start {
    public class Game1 : XNACS1Base {
        protected override void InitializeWorld() {
            World.SetWorldCoordinate(new Vector2(-1, -1), 15);
            World.SetBackgroundColor(Color.LightBlue);

            // center circle
            Vector2 position = new Vector2();
            // Averaging the two corners gives their midpoint, so this circle stays centered
            // whatever size the world is given.
            position = (World.WorldMax + World.WorldMin) / 2;
            new XNACS1Circle(position, 1);

            // circle at the origin
            position = new Vector2(0, 0);
            new XNACS1Circle(position, 1);

            // top-right circle
            position = World.WorldMax;
            new XNACS1Circle(position, 1);
        }

        protected override void UpdateWorld() {
            if (GamePad.ButtonBackClicked()) {
                // Back button pressed, quit the game
                this.Exit();
            }
            EchoToTopStatus("Top Status: " + World.WorldMax);
            EchoToBottomStatus("Bottom Status: " + World.WorldMin);
        }
    }
}
