/*
 * Builds a table-game scene at run time. It sets up cameras and lights, a background cube and a
 * grid of square button cubes for one to four players. It also adds each player's line of cubes
 * and cylinders, translucent score strips, help arrows and main-menu pieces. Every size and
 * position is derived from Screen.width and Screen.height in pixels times mtpl, giving a table of
 * Screen.width*mtpl by Screen.height*mtpl centred on the origin in the x-z plane, seen from above
 * by the main camera. The createBttnTable*, createPlayer*Lines and createPlayer*ScoreLines loops
 * walk a grid, write the current cell into the shared thisrow, thiscolumn and bttnPlainName
 * fields, and pass them to a matching create* method that maps the cell to a world centre and a
 * scale. No method returns a value; apart from the two that reconfigure Camera.main, each call
 * adds new GameObjects, so calling one twice creates duplicates.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

/// <summary>
/// A plain serializable class rather than a component, so nothing here runs on its own; its create*
/// methods run only when called, and its public fields hold the layout settings they all share.
/// </summary>
[Serializable]
public class tableSetup
{
    /// <summary>
    /// World units per screen pixel: widths and heights are Screen.width or Screen.height times
    /// mtpl, so with the default 10 a 1024x768 screen becomes a 10240 by 7680 table.
    /// </summary>
    public float mtpl = 10;
    /// <summary>
    /// Fraction of each line cell trimmed from a line piece's scale, so neighbouring pieces leave a
    /// gap; with 0.03 a piece keeps 97% of its cell.
    /// </summary>
    public float fstLinePadding = 0.03f;
    /// <summary>
    /// Fraction of the screen given to each player's line band; its reciprocal is passed as the row
    /// count, so 0.1 yields about 10 rows whose first and last rows are the two bands.
    /// </summary>
    public float fstLineSpace = 0.1f;
    /// <summary>
    /// Pieces per player line. The loops run to fstRowClmns-4 or fstRowClmns-3 and start again at a
    /// fixed 4 or 5, so with 7 each line gets three cylinders and four cubes.
    /// </summary>
    public float fstRowClmns = 7;
    /// <summary>
    /// Trim for score strips, like fstLinePadding; the side strips also use a third of it as an
    /// extra offset from their line band.
    /// </summary>
    public float scndLinePadding = 0.03f;
    /// <summary>
    /// Depth of the score band next to each line band; the button grids give up fstLineSpace +
    /// scndLineSpace per reserved edge, 0.15 of the screen with the defaults.
    /// </summary>
    public float scndLineSpace = 0.05f;
    /// <summary>
    /// Score strips per player, laid side by side along that player's edge.
    /// </summary>
    public float scndRowClmns = 2;
    /// <summary>
    /// Enters the button size as (1 - bttnPadding), so the negative default makes it 1.1 and grows
    /// each cube by 10% before the sqrt(3) reduction.
    /// </summary>
    public float bttnPadding = -0.1f;
    /// <summary>
    /// Scratch state that the grid loops write for the cell being built and then pass straight on;
    /// after a loop it holds the last cell. The create* methods have parameters with the same
    /// names, which hide these fields inside them.
    /// </summary>
    public float thisrow;
    public float thiscolumn;
    public string bttnPlainName;

    /// <summary>
    /// Reconfigures Camera.main, so a camera tagged MainCamera must exist, as an orthographic view
    /// from x 10000 with the same size and clip planes as the table cameras. Rotate turns from the
    /// camera's current orientation, so the result depends on any earlier rotation.
    /// </summary>
    public virtual void createStartCamera(){
        Camera thisCamera = Camera.main;
        thisCamera.transform.position = new Vector3(10000,0,0);
        thisCamera.transform.Rotate(new Vector3(0,270,270));
        thisCamera.orthographic = true;
        // orthographicSize is half the visible height, so Screen.height / 2 * mtpl shows exactly
        // Screen.height*mtpl world units vertically, the table's depth. The integer division drops
        // half a pixel on odd heights, e.g. 767 gives 383*10 = 3830.
        thisCamera.orthographicSize = Screen.height / 2 * mtpl;
        thisCamera.rect = new Rect(0.0f,0.0f,Screen.width,Screen.height / 2);
        thisCamera.farClipPlane = 250000.0f;
        thisCamera.nearClipPlane = 0.0f;

        // AddComponent with a string looks the script up by class name at run time, so renaming
        // d1b_MoveCamera is not caught by the compiler.
        thisCamera.gameObject.AddComponent("d1b_MoveCamera");
    }

    /// <summary>
    /// Turns Camera.main into the top-down orthographic table camera. It edits the existing main
    /// camera rather than creating one, so it and createStartCamera overwrite each other's
    /// settings, and Rotate adds to any rotation already applied.
    /// </summary>
    public virtual void createMainCamera(){
        Camera thisCamera = Camera.main;
        thisCamera.transform.position = new Vector3(0,10000,0);
        // Pitching 90 degrees about X aims the camera straight down -y with +z toward the top of
        // the view, so larger z values in the layout methods appear higher on screen.
        thisCamera.transform.Rotate(new Vector3(90,0,0));
        thisCamera.orthographic = true;
        thisCamera.orthographicSize = Screen.height / 2 * mtpl;
        thisCamera.rect = new Rect(0.0f,0.0f,Screen.width,Screen.height / 2);
        thisCamera.farClipPlane = 250000.0f;
        thisCamera.nearClipPlane = 0.0f;

        thisCamera.backgroundColor = new Color(0.93333334f, 0.93333334f, 0.93333334f, 0.0f);
    }

    /// <summary>
    /// Creates a separate camera object with the same top-down orthographic view as
    /// createMainCamera; it is not tagged, so Camera.main does not return it.
    /// </summary>
    public virtual void createDupCamera(){
        GameObject gameCamera = new GameObject("Duplicate Camera");
        gameCamera.AddComponent(typeof(Camera));
        gameCamera.transform.position = new Vector3(0,10000,0);
        gameCamera.transform.Rotate(new Vector3(90,0,0));
        gameCamera.camera.orthographic = true;
        gameCamera.camera.orthographicSize = Screen.height / 2 * mtpl;
        gameCamera.camera.rect = new Rect(0.0f,0.0f,Screen.width,Screen.height / 2);
        gameCamera.camera.farClipPlane = 250000.0f;
        gameCamera.camera.nearClipPlane = 0.0f;
    }

    /// <summary>
    /// Adds a white cube the size of the whole table, far from the origin at 100000 on every axis,
    /// and uses it to carry the touch-handling scripts added below.
    /// </summary>
    public virtual void createBackPlane(){
        GameObject backPlane = GameObject.CreatePrimitive(PrimitiveType.Cube);
        backPlane.name = "Background Plane";
        backPlane.transform.position = new Vector3(100000,100000,100000);
        backPlane.transform.Rotate(new Vector3(0,0,0));
        // X and Z match the table's world width and depth; Y is only a thickness.
        backPlane.transform.localScale = new Vector3(Screen.width * mtpl,100,Screen.height * mtpl);
        backPlane.transform.renderer.material.color = Color.white;

        //This triggers switching from setup to game properly
        backPlane.AddComponent("d1a_Touch_Handler1");

        //This re-triggers selected game Start Function after setup is completed

        backPlane.AddComponent("d1a_Touch_Handler2");

        // d3f_Bttn_Glow is attached only when the static glowLightsOffOn value on
        // c0_Pre_Game_Details_GUI equals 1; any other value leaves it off.
        if(c0_Pre_Game_Details_GUI.glowLightsOffOn == 1)
            backPlane.AddComponent("d3f_Bttn_Glow");
    }

    /// <summary>
    /// Directional light above the table, pitched to shine down. For a directional light only the
    /// rotation affects lighting; it pairs with create2ndLight at the same 0.4 intensity.
    /// </summary>
    public virtual void createMainLight(){
        //Main top/overhead light
        GameObject topLight = new GameObject("Main Light");
        topLight.AddComponent(typeof(Light));
        topLight.light.color = Color.white;
        topLight.transform.position = new Vector3(0,500,0);
        topLight.transform.Rotate(new Vector3(90,0,0));
        topLight.light.type = LightType.Directional;
        topLight.light.intensity = 0.4f;
        topLight.light.range = 600;
    }

    /// <summary>
    /// Mirror of createMainLight, placed below the table and pitched 270 degrees so it shines
    /// upward.
    /// </summary>
    public virtual void create2ndLight(){
        GameObject bottomLight = new GameObject("Main Light 2nd");
        bottomLight.AddComponent(typeof(Light));
        bottomLight.light.color = Color.white;
        bottomLight.transform.position = new Vector3(0,-500,0);
        bottomLight.transform.Rotate(new Vector3(270,0,0));
        bottomLight.light.type = LightType.Directional;
        bottomLight.light.intensity = 0.4f;
        bottomLight.light.range = 600;
    }

    //Main Menu Main 3d Overhead Light
    public virtual void createMMMainLight(){
        // Single main-menu light at full intensity 1, against 0.4 for each of the two table
        // lights.
        GameObject mmMainTopLight = new GameObject("Menu Main Light");
        mmMainTopLight.AddComponent(typeof(Light));
        mmMainTopLight.light.color = Color.white;
        mmMainTopLight.transform.position = new Vector3(0,500,0);
        mmMainTopLight.transform.Rotate(new Vector3(90,0,0));
        mmMainTopLight.light.type = LightType.Directional;
        mmMainTopLight.light.intensity = 1;
        mmMainTopLight.light.range = 600;
    }

    /// <summary>
    /// Lays out the one-player button grid. Rows count down from temptableRows to 1 and columns up
    /// from 1, so under the main camera's view the cube named "1" is the top-left cell and names
    /// run left to right, top to bottom.
    /// </summary>
    public virtual void createBttnTable1P(float temptableRows, float temptableColumns){
    int a = 0;
    // The row counter is a float stepped by 1, so whole counts are expected; 0 or fewer rows build
    // nothing, and 2.5 rows would give cells at rows 2.5 and 1.5.
    for (float r = temptableRows; r >= 1.0f; r -= 1.0f)
    {
        for (int c = 1; c <= temptableColumns; ++c)
        {
            // a numbers the cells from 1 to rows*columns; e.g. 3 rows by 4 columns gives names "1"
            // to "12", with "5" the first cell of the middle row.
            ++a;
            thisrow = r;
            thiscolumn = c;
            bttnPlainName = String.Empty + a;
            // Every cell gets the same shared spacing fields and bttnPadding; only the name and
            // cell indices change.
            createBttnPlane1P(bttnPlainName,thisrow,thiscolumn,mtpl,temptableColumns,temptableRows,fstLineSpace,scndLineSpace,bttnPadding);
        }
    }
    }

    /// <summary>
    /// Same loop as createBttnTable1P; only the per-cell builder differs, reserving bands at top
    /// and bottom.
    /// </summary>
    public virtual void createBttnTable2P(float temptableRows, float temptableColumns){
    int a = 0;
    for (float r = temptableRows; r >= 1.0f; r -= 1.0f)
    {
        for (int c = 1; c <= temptableColumns; ++c)
        {
            ++a;
            thisrow = r;
            thiscolumn = c;
            bttnPlainName = String.Empty + a;
            createBttnPlane2P(bttnPlainName,thisrow,thiscolumn,mtpl,temptableColumns,temptableRows,fstLineSpace,scndLineSpace,bttnPadding);
        }
    }
    }

    /// <summary>
    /// Same loop; createBttnPlane3P also keeps the left band free.
    /// </summary>
    public virtual void createBttnTable3P(float temptableRows, float temptableColumns){
    int a = 0;
    for (float r = temptableRows; r >= 1.0f; r -= 1.0f)
    {
        for (int c = 1; c <= temptableColumns; ++c)
        {
            ++a;
            thisrow = r;
            thiscolumn = c;
            bttnPlainName = String.Empty + a;
            createBttnPlane3P(bttnPlainName,thisrow,thiscolumn,mtpl,temptableColumns,temptableRows,fstLineSpace,scndLineSpace,bttnPadding);
        }
    }
    }

    /// <summary>
    /// Same loop; createBttnPlane4P keeps bands free on all four edges.
    /// </summary>
    public virtual void createBttnTable4P(float temptableRows, float temptableColumns){
    int a = 0;
    for (float r = temptableRows; r >= 1.0f; r -= 1.0f)
    {
        for (int c = 1; c <= temptableColumns; ++c)
        {
            ++a;
            thisrow = r;
            thiscolumn = c;
            bttnPlainName = String.Empty + a;
            createBttnPlane4P(bttnPlainName,thisrow,thiscolumn,mtpl,temptableColumns,temptableRows,fstLineSpace,scndLineSpace,bttnPadding);
        }
    }
    }

    /// <summary>
    /// Builds the bottom line (Player 1, row 1) and the top line (Player 2, row 1/fstLineSpace)
    /// across the full width, fstRowClmns pieces each. Handedness 0 means right and 1 means left
    /// and decides where the cylinders go; any other value builds nothing for that player. Names
    /// run "Player1 Plane1" onward per player.
    /// </summary>
    public virtual void createPlayer1a2Lines(int tempp1Handed, int tempp2Handed){
    //Create Player1/Player2 fNNN Lines
    int a = 0;

        if(tempp1Handed == 0) //Player1 will be Right Handed
        {
            // With fstRowClmns 7 this puts cylinders on columns 1 to 3, and the next loop puts
            // cubes on 4 to 7, so the cylinders sit at the left end.
            for(int fNNN = 1; fNNN <= fstRowClmns-4 ; ++fNNN) //Player on the right side row 1
            {
    
        ++a;
        thisrow = 1;
        thiscolumn = fNNN;
        bttnPlainName = String.Empty + "Player1 Plane" + a;
        // 1/fstLineSpace is the row count, about 10 with the default, so row 1 is the bottom band
        // of depth Screen.height*fstLineSpace.
        createPlayer1a2LineCircle(bttnPlainName,thisrow,thiscolumn,mtpl,fstRowClmns, 1/fstLineSpace,fstLinePadding);
            }
    
            for(int fNNN = 4; fNNN <= fstRowClmns; ++fNNN) //Player on the right side row 1
            {
    
        ++a;
        thisrow = 1;
        thiscolumn = fNNN;
        bttnPlainName = String.Empty + "Player1 Plane" + a;
        createPlayer1a2LinePlane(bttnPlainName,thisrow,thiscolumn,mtpl,fstRowClmns, 1/fstLineSpace,fstLinePadding);
            }
    
        }

        if(tempp1Handed == 1) //Player1 will be LEFT Handed
        {
            // Left-handed reverses the split: cubes on columns 1 to 4, cylinders on 5 to 7.
            for(int fNNN = 1; fNNN <= fstRowClmns-3 ; ++fNNN) //Player on the right side row 1
            {
    
        ++a;
        thisrow = 1;
        thiscolumn = fNNN;
        bttnPlainName = String.Empty + "Player1 Plane" + a;
        createPlayer1a2LinePlane(bttnPlainName,thisrow,thiscolumn,mtpl,fstRowClmns,1 / fstLineSpace,fstLinePadding);
            }
    
            for(int fNNN = 5; fNNN <= fstRowClmns; ++fNNN) //Player on the right side row 1
            {
    
        ++a;
        thisrow = 1;
        thiscolumn = fNNN;
        bttnPlainName = String.Empty + "Player1 Plane" + a;
        createPlayer1a2LineCircle(bttnPlainName,thisrow,thiscolumn,mtpl,fstRowClmns,1 / fstLineSpace,fstLinePadding);
            }
    
    }

        // b numbers Player 2's pieces separately, so both players' names start at 1.
        int b = 0;
        if(tempp2Handed == 0) //Player2 will be Right Handed
        {
            // For Player 2, right-handed puts cubes on columns 1 to 4 and cylinders on 5 to 7, the
            // reverse of Player 1's right-handed split.
            for(int fNNN2 = 1; fNNN2 <= fstRowClmns-3 ; ++fNNN2) //Player on the right side row 2
            {
    
        ++b;
        // The last row index equals the row count, which puts this line in the top band: with 10
        // rows its z is 0.45 of Screen.height*mtpl.
        thisrow = 1 / fstLineSpace;
        thiscolumn = fNNN2;
        bttnPlainName = String.Empty + "Player2 Plane" + b;
        createPlayer1a2LinePlane(bttnPlainName,thisrow,thiscolumn,mtpl,fstRowClmns,1 / fstLineSpace,fstLinePadding);
            }
    
            for(int fNNN2 = 5; fNNN2 <= fstRowClmns; ++fNNN2) //Player on the right side row 2
            {
    
        ++b;
        thisrow = 1 / fstLineSpace;
        thiscolumn = fNNN2;
        bttnPlainName = String.Empty + "Player2 Plane" + b;
        createPlayer1a2LineCircle(bttnPlainName,thisrow,thiscolumn,mtpl,fstRowClmns, 1/fstLineSpace,fstLinePadding);
            }
    
        }
    
        if(tempp2Handed == 1) //Player2 will be LEFT Handed
        {
            for(int fNNN2 = 1; fNNN2 <= fstRowClmns-4 ; ++fNNN2) //Player on the right side row 2
            {
    
        ++b;
        thisrow = 1 / fstLineSpace;
        thiscolumn = fNNN2;
        bttnPlainName = String.Empty + "Player2 Plane" + b;
        createPlayer1a2LineCircle(bttnPlainName,thisrow,thiscolumn,mtpl,fstRowClmns,1 / fstLineSpace,fstLinePadding);
            }
    
            for(int fNNN2 = 4; fNNN2 <= fstRowClmns; ++fNNN2) //Player on the right side row 2
            {
    
        ++b;
        thisrow = 1 / fstLineSpace;
        thiscolumn = fNNN2;
        bttnPlainName = String.Empty + "Player2 Plane" + b;
        createPlayer1a2LinePlane(bttnPlainName,thisrow,thiscolumn,mtpl,fstRowClmns, 1/fstLineSpace,fstLinePadding);
            }
        }
    }

    /// <summary>
    /// Side-player counterpart of createPlayer1a2Lines. Row 1 is the left band and row
    /// 1/fstLineSpace the right band, while columns run along z between the top and bottom reserved
    /// areas. The handedness values are read the other way round from Players 1 and 2: 1 puts
    /// cylinders on columns 1 to 3 for Player 3 and cubes first for Player 4.
    /// </summary>
    public virtual void createPlayer3a4Lines(int tempp3Handed, int tempp4Handed){
    //Create Player3/Player4 fNNN Lines
    int a = 0;

    if(tempp3Handed == 1)
    {
        for(int fNNN = 1; fNNN <= fstRowClmns-4 ; ++fNNN) //Player on the right side column 1
        {
    
    ++a;
    thisrow = 1;
    thiscolumn = fNNN;
    bttnPlainName = String.Empty + "Player3 Plane" + a;
    createPlayer3a4LineCircle(bttnPlainName,thisrow,thiscolumn,mtpl,fstRowClmns, 1/fstLineSpace,fstLinePadding);
        }
    
        for(int fNNN = 4; fNNN <= fstRowClmns; ++fNNN) //Player on the right side column 1
        {
    
    ++a;
    thisrow = 1;
    thiscolumn = fNNN;
    bttnPlainName = String.Empty + "Player3 Plane" + a;
    createPlayer3a4LinePlane(bttnPlainName,thisrow,thiscolumn,mtpl,fstRowClmns, 1/fstLineSpace,fstLinePadding);
        }
    }
    else if(tempp3Handed == 0)
    {
        // Player 3 with 0: cubes on columns 1 to 4, cylinders on 5 to 7.
        for(int fNNN = 1; fNNN <= fstRowClmns-3 ; ++fNNN) //Player on the right side column 1
        {
    
    ++a;
    thisrow = 1;
    thiscolumn = fNNN;
    bttnPlainName = String.Empty + "Player3 Plane" + a;
    createPlayer3a4LinePlane(bttnPlainName,thisrow,thiscolumn,mtpl,fstRowClmns,1 / fstLineSpace,fstLinePadding);
        }
    
        for(int fNNN = 5; fNNN <= fstRowClmns; ++fNNN) //Player on the right side column 1
        {
    
    ++a;
    thisrow = 1;
    thiscolumn = fNNN;
    bttnPlainName = String.Empty + "Player3 Plane" + a;
    createPlayer3a4LineCircle(bttnPlainName,thisrow,thiscolumn,mtpl,fstRowClmns, 1/fstLineSpace,fstLinePadding);
        }
    }

        int b = 0;
        
    if(tempp4Handed == 1)
    {
        for(int fNNN2 = 1; fNNN2 <= fstRowClmns-3 ; ++fNNN2) //Player on the right side column 2
        {
    
    ++b;
    // The row count itself as thisrow places Player 4's line in the right band.
    thisrow = 1 / fstLineSpace;
    thiscolumn = fNNN2;
    bttnPlainName = String.Empty + "Player4 Plane" + b;
    createPlayer3a4LinePlane(bttnPlainName,thisrow,thiscolumn,mtpl,fstRowClmns,1 / fstLineSpace,fstLinePadding);
        }
    
        for(int fNNN2 = 5; fNNN2 <= fstRowClmns; ++fNNN2) //Player on the right side column 2
        {
    
    ++b;
    thisrow = 1 / fstLineSpace;
    thiscolumn = fNNN2;
    bttnPlainName = String.Empty + "Player4 Plane" + b;
    createPlayer3a4LineCircle(bttnPlainName,thisrow,thiscolumn,mtpl,fstRowClmns, 1/fstLineSpace,fstLinePadding);
        }
    
    }
    else if(tempp4Handed == 0)
    {
        // Player 4 with 0: cylinders on columns 1 to 3, cubes on 4 to 7.
        for(int fNNN2 = 1; fNNN2 <= fstRowClmns-4 ; ++fNNN2) //Player on the right side column 2
        {
    
    ++b;
    thisrow = 1 / fstLineSpace;
    thiscolumn = fNNN2;
    bttnPlainName = String.Empty + "Player4 Plane" + b;
    createPlayer3a4LineCircle(bttnPlainName,thisrow,thiscolumn,mtpl,fstRowClmns,1 / fstLineSpace,fstLinePadding);
        }
    
        for(int fNNN2 = 4; fNNN2 <= fstRowClmns; ++fNNN2) //Player on the right side column 2
        {
    
    ++b;
    thisrow = 1 / fstLineSpace;
    thiscolumn = fNNN2;
    bttnPlainName = String.Empty + "Player4 Plane" + b;
    createPlayer3a4LinePlane(bttnPlainName,thisrow,thiscolumn,mtpl,fstRowClmns, 1/fstLineSpace,fstLinePadding);
        }
    
    }
    }

    /// <summary>
    /// Adds scndRowClmns translucent score strips for Player 1 (row 1) and Player 2 (row
    /// 1/fstLineSpace); the row value only chooses the side, because createPlayer1a2ScorePlane
    /// tests it against 1.
    /// </summary>
    public virtual void createPlayer1a2ScoreLines(){
    //Create Player1/Player2 Sndry Lines
    int a = 0;
    for(int Sndry = 1 ; Sndry <= scndRowClmns; ++Sndry ) //Player on the right side row 1
    {
    
    ++a;
    thisrow = 1;
    thiscolumn = Sndry;
    bttnPlainName = String.Empty + "Player1 Score Plane" + a;
    // The line row count is passed as temptableRows so the strip can be offset from the centre of
    // the line band; the column count is scndRowClmns.
    createPlayer1a2ScorePlane(bttnPlainName,thisrow,thiscolumn,mtpl,scndRowClmns,1 / fstLineSpace,scndLineSpace,scndLinePadding);
    }
    
    //Create Player1/Player2 Sndry Lines
    int b = 0;
    for(int Sndry = 1 ; Sndry <= scndRowClmns; ++Sndry ) //Player on the right side row 2
    {
    
    ++b;
    thisrow = 1 / fstLineSpace;
    thiscolumn = Sndry;
    bttnPlainName = String.Empty + "Player2 Score Plane" + b;
    createPlayer1a2ScorePlane(bttnPlainName,thisrow,thiscolumn,mtpl,scndRowClmns,1 / fstLineSpace,scndLineSpace,scndLinePadding);
    }
    
    }

    /// <summary>
    /// Same for Players 3 and 4 on the left edge (row 1) and the right edge (any other row), with
    /// the strips laid along z.
    /// </summary>
    public virtual void createPlayer3a4ScoreLines(){
    //Create Player3/Player4 Sndry Lines
    int a = 0;
    for(int Sndry = 1 ; Sndry <= scndRowClmns; ++Sndry ) //Player on the right side column 1
    {
    
    ++a;
    thisrow = 1;
    thiscolumn = Sndry;
    bttnPlainName = String.Empty + "Player3 Score Plane" + a;
    createPlayer3a4ScorePlane(bttnPlainName,thisrow,thiscolumn,mtpl,scndRowClmns,1 / fstLineSpace,scndLineSpace,scndLinePadding);
    }
    
    //Create Player3/Player4 Sndry Lines
    int b = 0;
    for(int Sndry = 1 ; Sndry <= scndRowClmns; ++Sndry ) //Player on the right side column 2
    {
    
    ++b;
    thisrow = 1 / fstLineSpace;
    thiscolumn = Sndry;
    bttnPlainName = String.Empty + "Player4 Score Plane" + b;
    createPlayer3a4ScorePlane(bttnPlainName,thisrow,thiscolumn,mtpl,scndRowClmns,1 / fstLineSpace,scndLineSpace,scndLinePadding);
    }
    }

    /// <summary>
    /// Creates one button cube of the one-player grid and maps its cell to a world centre and size.
    /// Columns span the full width. Rows span from above a bottom band of fstLineSpace +
    /// scndLineSpace of the height up to the top edge, so only the bottom edge is kept free.
    /// </summary>
    public virtual void createBttnPlane1P(string bttnPlainName, float thisrow, float thiscolumn,
    float mtpl, float temptableColumns, float temptableRows,
    float fstLineSpace, float scndLineSpace, float bttnPadding){
        GameObject thisPlain = GameObject.CreatePrimitive(PrimitiveType.Cube);
        thisPlain.name = bttnPlainName;

        //When Resizing/Adding New Buttons This A Bttn Resize Formula...

        float Screen_width = -Screen.width * mtpl/2.0f;
        float Screen_height = Screen.width * mtpl/2.0f;
        // Centre of column c measured from the left edge: c cell widths minus half a cell. With
        // width 1024, mtpl 10 and 4 columns each cell is 2560, so column 1 gives 1280.
        float Bttn_width =
        thiscolumn * ((Screen.width * mtpl) / temptableColumns)
        - (Screen.width * mtpl)/temptableColumns/2;
        float Bttn_Range_Start = 0;
        float Bttn_Range_End = Screen.width * mtpl;
        // Linear remap of 0..Screen.width*mtpl onto minus half to plus half the width. The factor
        // works out to 1, so x is Bttn_width minus half the width, e.g. 1280 - 5120 = -3840.
        float x = Screen_width + (Bttn_width - Bttn_Range_Start)
        *((Screen_height-Screen_width)/(Bttn_Range_End-Bttn_Range_Start));

        //This Y Middle Split Button Resize Formula...

        float Normal_Screen_height = (Screen.height) * (1-(fstLineSpace+scndLineSpace)*2);
        // Band kept free at the bottom, 0.15 of the height with the default fractions;
        // Normal_Screen_height above is what remains after two such bands, 0.7.
        float Normal_Screen_Padding = (Screen.height) * (fstLineSpace+scndLineSpace);

        // The row span runs from -0.35 to +0.5 of the world height (0.7/2 below the centre, 0.35 +
        // 0.15 above), which leaves the bottom band empty.
        float Normal_Screen_TopBttmbutNoPadd_height = -Normal_Screen_height*mtpl/2.0f;
        float Normal_Screen_TopBttmButNoPadd_width = Normal_Screen_height*mtpl/2.0f
                                        + Normal_Screen_Padding*mtpl;

        // Centre of row r within the 0.85-height span, counting rows from the bottom.
        float Normal_Screen_TopBttmbutNoPadd_position =
        thisrow * ((Normal_Screen_height*mtpl + Normal_Screen_Padding*mtpl)
        / temptableRows) - (Normal_Screen_height*mtpl
        + Normal_Screen_Padding*mtpl)/temptableRows/2;

        float NormalBttmbut_Range_Start = 0;
        float NormalBttmbut_Range_End = Normal_Screen_height*mtpl
                                    + Normal_Screen_Padding*mtpl;

        // Same remap as x with a factor of 1 again. E.g. height 768, mtpl 10 and 3 rows: span
        // 6528, cell 2176, row 1 centre 1088, so z = -2688 + 1088 = -1600.
        float Normal_Buttom_z = Normal_Screen_TopBttmbutNoPadd_height
                        + (Normal_Screen_TopBttmbutNoPadd_position
                        - NormalBttmbut_Range_Start)
                        *((Normal_Screen_TopBttmButNoPadd_width
                        -Normal_Screen_TopBttmbutNoPadd_height)
                        /(NormalBttmbut_Range_End-NormalBttmbut_Range_Start));
    float bttnResize_Formula = 0;

        // The cube side comes from the smaller of cell width and cell depth, widened by (1 -
        // bttnPadding) and divided by sqrt(3), which makes the cube's space diagonal equal to that
        // padded size.
        if (Screen.width/temptableColumns*(1-bttnPadding)*mtpl
        <= (Normal_Screen_height + Normal_Screen_Padding)/temptableRows
        *(1-bttnPadding)*mtpl)
        bttnResize_Formula = Screen.width/temptableColumns
        *(1-bttnPadding)*mtpl/Mathf.Sqrt(3);
        else
        bttnResize_Formula = (Normal_Screen_height + Normal_Screen_Padding)/temptableRows
        *(1-bttnPadding)*mtpl/Mathf.Sqrt(3);

        thisPlain.transform.position = new Vector3(x, 100.0f, Normal_Buttom_z); //Resize Formula
        thisPlain.transform.Rotate(new Vector3(0,180,0)); //Make Sure Objects Are Always Facing Player1
        // The Y scale is 0.9999 of the side, a hair less than X and Z.
        thisPlain.transform.localScale = new Vector3(bttnResize_Formula,(bttnResize_Formula*.9999f),bttnResize_Formula);
        thisPlain.transform.renderer.material.color = Color.white;
        // Switching to the Transparent/Diffuse shader makes the alpha in the material color take
        // effect.
        thisPlain.renderer.material.shader = Shader.Find("Transparent/Diffuse");
    }

    /// <summary>
    /// Two-player variant: columns still span the full width, but rows span only the middle 0.7 of
    /// the height, leaving equal bands at top and bottom.
    /// </summary>
    public virtual void createBttnPlane2P(string bttnPlainName, float thisrow, float thiscolumn,
    float mtpl, float temptableColumns, float temptableRows,
    float fstLineSpace, float scndLineSpace, float bttnPadding){
    GameObject thisPlain = GameObject.CreatePrimitive(PrimitiveType.Cube);
    thisPlain.name = bttnPlainName;

    //When Resizing/Adding New Buttons This A Bttn Resize Formula...

    float Screen_width = -Screen.width * mtpl/2.0f;
    float Screen_height = Screen.width * mtpl/2.0f;
    float Bttn_width =
    thiscolumn * ((Screen.width * mtpl) / temptableColumns)
    - (Screen.width * mtpl)/temptableColumns/2;
    float Bttn_Range_Start = 0;
    float Bttn_Range_End = Screen.width * mtpl;
    float x = Screen_width + (Bttn_width - Bttn_Range_Start)
    *((Screen_height-Screen_width)/(Bttn_Range_End-Bttn_Range_Start));


    //This Y Middle Split Button Resize Formula...

    float Normal_Screen_height = (Screen.height) * (1-(fstLineSpace+scndLineSpace)*2);

    // The row span is symmetric, -0.35 to +0.35 of the world height with the default fractions.
    float Normal_Screen_TopBttmbutNoPadd_height = -Normal_Screen_height*mtpl/2.0f;
    float Normal_Screen_TopBttmButNoPadd_width = Normal_Screen_height*mtpl/2.0f;
    float Normal_Screen_TopBttmbutNoPadd_position =
    thisrow * ((Normal_Screen_height*mtpl) / temptableRows)
    - Normal_Screen_height*mtpl/temptableRows/2;
    float NormalBttmbut_Range_Start = 0;
    float NormalBttmbut_Range_End = Normal_Screen_height*mtpl;

    float Normal_Buttom_z = Normal_Screen_TopBttmbutNoPadd_height
                    + (Normal_Screen_TopBttmbutNoPadd_position
                    - NormalBttmbut_Range_Start)
                    *((Normal_Screen_TopBttmButNoPadd_width
                    -Normal_Screen_TopBttmbutNoPadd_height)
                    /(NormalBttmbut_Range_End-NormalBttmbut_Range_Start));
    float bttnResize_Formula = 0;

        // E.g. 1024x768 with 4 columns and 3 rows: width share 256*1.1 = 281.6, depth share
        // 0.7*768/3*1.1 = 197.12, so the side is 1971.2/sqrt(3), about 1138 world units.
        if (Screen.width/temptableColumns*(1-bttnPadding)*mtpl
        <= (Normal_Screen_height/temptableRows*(1-bttnPadding))*mtpl) //Sets button size to the lower of width and height
        bttnResize_Formula = Screen.width/temptableColumns
        *(1-bttnPadding)*mtpl/Mathf.Sqrt(3);
        else
        bttnResize_Formula = (Normal_Screen_height/temptableRows
        *(1-bttnPadding))*mtpl/Mathf.Sqrt(3);

    thisPlain.transform.position = new Vector3(x, 100.0f, Normal_Buttom_z); //Resize xzy Formula...
    thisPlain.transform.Rotate(new Vector3(0,180,0)); //Make Sure Objects Are Always Facing Player1
    thisPlain.transform.localScale = new Vector3(bttnResize_Formula,(bttnResize_Formula*.9999f),bttnResize_Formula);
    thisPlain.transform.renderer.material.color = Color.white;
    thisPlain.renderer.material.shader = Shader.Find("Transparent/Diffuse");
    }

    /// <summary>
    /// Three-player variant: x spans from above a left band of 0.15 of the width up to the right
    /// edge, and z spans the middle 0.7 of the height, so bands stay free on the left, top and
    /// bottom.
    /// </summary>
    public virtual void createBttnPlane3P(string bttnPlainName, float thisrow, float thiscolumn,
    float mtpl, float temptableColumns, float temptableRows,
    float fstLineSpace, float scndLineSpace, float bttnPadding){
    GameObject thisPlain = GameObject.CreatePrimitive(PrimitiveType.Cube);
    thisPlain.name = bttnPlainName;

    //This X Middle Split Button Resize Formula...

    float Normal_Screen_width = Screen.width * (1-(fstLineSpace+scndLineSpace)*2);
    float Normal_Screen_Padding = Screen.width * (fstLineSpace+scndLineSpace);

    // The x span runs from -0.35 to +0.5 of the world width, mirroring the one-player z span.
    float Normal_Screen_LeftRightNoPadd_width = -Normal_Screen_width*mtpl/2.0f;
    float Normal_Screen_LeftRightButNoPadd_height = Normal_Screen_width*mtpl/2.0f
                                    + Normal_Screen_Padding*mtpl;

    float Normal_Screen_LeftRightNoPadd_position =
    thiscolumn * ((Normal_Screen_width*mtpl + Normal_Screen_Padding*mtpl)
    / temptableColumns) - (Normal_Screen_width*mtpl
    + Normal_Screen_Padding*mtpl)/temptableColumns/2;

    float NormalLeftRight_Range_Start = 0;
    float NormalLeftRight_Range_End = Normal_Screen_width*mtpl
                                + Normal_Screen_Padding*mtpl;

    float Normal_Left_Right_x = Normal_Screen_LeftRightNoPadd_width
                    + (Normal_Screen_LeftRightNoPadd_position
                    - NormalLeftRight_Range_Start)
                    *((Normal_Screen_LeftRightButNoPadd_height
                    -Normal_Screen_LeftRightNoPadd_width)
                    /(NormalLeftRight_Range_End-NormalLeftRight_Range_Start));

//And this Y Middle Split Button Resize Formula...

float Normal_Screen_height = Screen.height * (1-(fstLineSpace+scndLineSpace)*2);

float Normal_Screen_TopBttmbutNoPadd_height = -Normal_Screen_height*mtpl/2.0f;
float Normal_Screen_TopBttmButNoPadd_width = Normal_Screen_height*mtpl/2.0f;
float Normal_Screen_TopBttmbutNoPadd_position =
thisrow * ((Normal_Screen_height*mtpl) / temptableRows)
- Normal_Screen_height*mtpl/temptableRows/2;
float NormalBttmbut_Range_Start = 0;
float NormalBttmbut_Range_End = Normal_Screen_height*mtpl;

float Normal_Buttom_z = Normal_Screen_TopBttmbutNoPadd_height
                + (Normal_Screen_TopBttmbutNoPadd_position
                - NormalBttmbut_Range_Start)
                *((Normal_Screen_TopBttmButNoPadd_width
                -Normal_Screen_TopBttmbutNoPadd_height)
                /(NormalBttmbut_Range_End-NormalBttmbut_Range_Start));

    float bttnResize_Formula = 0;

        // The cell width here includes the band share, matching the span that x is laid out over.
        if (((Normal_Screen_width + Normal_Screen_Padding)/temptableColumns*(1-bttnPadding)*mtpl)
        <= (Normal_Screen_height/temptableRows)*(1-bttnPadding)*mtpl)
        bttnResize_Formula = (Normal_Screen_width + Normal_Screen_Padding)/temptableColumns
        *(1-bttnPadding)*mtpl/Mathf.Sqrt(3);
        else
        bttnResize_Formula = (Normal_Screen_height/temptableRows)
        *(1-bttnPadding)*mtpl/Mathf.Sqrt(3);

    thisPlain.transform.position = new Vector3(Normal_Left_Right_x, 100.0f, Normal_Buttom_z); //Resize Formula
    thisPlain.transform.Rotate(new Vector3(0,180,0)); //Make Sure Objects Are Always Facing Player1
    thisPlain.transform.localScale = new Vector3(bttnResize_Formula,(bttnResize_Formula*.9999f),bttnResize_Formula);
    thisPlain.transform.renderer.material.color = Color.white;
    thisPlain.renderer.material.shader = Shader.Find("Transparent/Diffuse");
    }

    /// <summary>
    /// Four-player variant: both axes use the middle 0.7 of the screen, leaving a band free on
    /// every edge.
    /// </summary>
    public virtual void createBttnPlane4P(string bttnPlainName, float thisrow, float thiscolumn,
    float mtpl, float temptableColumns, float temptableRows,
    float fstLineSpace, float scndLineSpace, float bttnPadding){
    GameObject thisPlain = GameObject.CreatePrimitive(PrimitiveType.Cube);
    thisPlain.name = bttnPlainName;

    //This X and Y Middle Split Button Resize Formula...

    float Normal_Screen_width = Screen.width * (1-(fstLineSpace+scndLineSpace)*2);
    float Normal_Screen_LeftRightNoPadd_width = -Normal_Screen_width*mtpl/2.0f;
    float Normal_Screen_LeftRightbuttNoPadd_height = Normal_Screen_width*mtpl/2.0f;
    float Normal_Screen_LeftRightNoPadd_position =
    thiscolumn * ((Normal_Screen_width*mtpl)
    / temptableColumns) - (Normal_Screen_width*mtpl)
    /temptableColumns/2;
    float NormalLeftRight_Range_Start = 0;
    float NormalLeftRight_Range_End = Normal_Screen_width*mtpl;

// Symmetric remap. With width 1024, mtpl 10 and 4 columns the span is 7168 and each cell 1792, so
// column 1 sits at -3584 + 896 = -2688.
float Normal_Left_Right_x = Normal_Screen_LeftRightNoPadd_width
                    + (Normal_Screen_LeftRightNoPadd_position
                    - NormalLeftRight_Range_Start)
                    *((Normal_Screen_LeftRightbuttNoPadd_height
                    -Normal_Screen_LeftRightNoPadd_width)
                    /(NormalLeftRight_Range_End-NormalLeftRight_Range_Start));

    float Normal_Screen_height = Screen.height * (1-(fstLineSpace+scndLineSpace)*2);

    float Normal_Screen_TopBttmbutNoPadd_height = -Normal_Screen_height*mtpl/2.0f;
    float Normal_Screen_TopBttmButNoPadd_width = Normal_Screen_height*mtpl/2.0f;
    float Normal_Screen_TopBttmbutNoPadd_position =
    thisrow * ((Normal_Screen_height*mtpl) / temptableRows)
    - Normal_Screen_height*mtpl/temptableRows/2;
    float NormalBttmbut_Range_Start = 0;
    float NormalBttmbut_Range_End = Normal_Screen_height*mtpl;

float Normal_Buttom_z = Normal_Screen_TopBttmbutNoPadd_height
                    + (Normal_Screen_TopBttmbutNoPadd_position
                    - NormalBttmbut_Range_Start)
                    *((Normal_Screen_TopBttmButNoPadd_width
                    -Normal_Screen_TopBttmbutNoPadd_height)
                    /(NormalBttmbut_Range_End-NormalBttmbut_Range_Start));
float bttnResize_Formula = 0;

    // The side uses the smaller of the two shrunken cell sizes, as in the other grids.
    if ((Normal_Screen_width/temptableColumns*(1-bttnPadding)*mtpl)
    <= ((Normal_Screen_height/temptableRows)*(1-bttnPadding)*mtpl))
    bttnResize_Formula = Normal_Screen_width/temptableColumns
    *(1-bttnPadding)*mtpl/Mathf.Sqrt(3);
    else
    bttnResize_Formula = (Normal_Screen_height/temptableRows)
    *(1-bttnPadding)*mtpl/Mathf.Sqrt(3);

thisPlain.transform.position = new Vector3(Normal_Left_Right_x, 100.0f, Normal_Buttom_z); //Resize Formula
thisPlain.transform.Rotate(new Vector3(0,180,0)); //Make Sure Objects Are Always Facing Player1
thisPlain.transform.localScale = new Vector3(bttnResize_Formula,(bttnResize_Formula*.9999f),bttnResize_Formula);
thisPlain.transform.renderer.material.color = Color.white;
thisPlain.renderer.material.shader = Shader.Find("Transparent/Diffuse");
    }

    /// <summary>
    /// Creates one square cube of a top or bottom player line. The cell grid is the whole screen
    /// split into temptableColumns by temptableRows, 7 by about 10 from the callers, so row 1 is
    /// centred in the bottom band and the last row in the top band.
    /// </summary>
    public virtual void createPlayer1a2LinePlane(string bttnPlainName, float thisrow, float thiscolumn,
    float mtpl, float temptableColumns, float temptableRows,
    float fstLinePadding){
    //Place Lines Where We Need Them...
    GameObject thisPlain = GameObject.CreatePrimitive(PrimitiveType.Cube);
    thisPlain.name = bttnPlainName;

    //First line stretch the entire length-width of the screen players on left and right
        float Screen_width = -Screen.width * mtpl/2.0f;
        float Screen_height = Screen.width * mtpl/2.0f;
        float Bttn_width =
        thiscolumn * ((Screen.width * mtpl) / temptableColumns)
        - (Screen.width * mtpl)/temptableColumns/2;
        float Bttn_Range_Start = 0;
        float Bttn_Range_End = Screen.width * mtpl;
        // The remap factor is 1, so x is the column centre minus half the width; with width 1024,
        // mtpl 10 and 7 columns, column 1 gives 731.4 - 5120 = -4388.6.
        float x = Screen_width + (Bttn_width - Bttn_Range_Start)
        *((Screen_height - Screen_width)
        /(Bttn_Range_End-Bttn_Range_Start));
//  To Here Takes care of the x value

    //Second half of the x,y,z dimensions...

        float screenbottom = -Screen.height * mtpl/2.0f;
        float screentop = Screen.height * mtpl/2.0f;
        float Bttn_height =
        thisrow * ((Screen.height * mtpl) / temptableRows)
        - (Screen.height * mtpl)/temptableRows/2;
        float Scrn_Range_Start = 0;
        float Scrn_Range_End = Screen.height * mtpl;
        // Same remap on z; with height 768 and 10 rows, row 1 gives 384 - 3840 = -3456, the middle
        // of the bottom band.
        float z = screenbottom + (Bttn_height - Scrn_Range_Start)
        *((screentop - screenbottom)/ (Scrn_Range_End - Scrn_Range_Start));
    thisPlain.transform.position = new Vector3(x, 100.0f, z); //Resize Formula
    thisPlain.transform.Rotate(new Vector3(0,180,0)); //Make Sure Objects Are Always Facing Player1
    // The piece is a square of the smaller cell dimension less fstLinePadding; 1024x768 gives
    // min(146.3, 76.8) = 76.8, times 0.97 and 10, about 745.
    if (Screen.width/temptableColumns*(1-fstLinePadding)*mtpl
    <= Screen.height/temptableRows*(1-fstLinePadding)*mtpl)
    thisPlain.transform.localScale = new Vector3(Screen.width/temptableColumns*(1-fstLinePadding)*mtpl,
    100.0f, Screen.width/temptableColumns*(1-fstLinePadding)*mtpl);
    else
    thisPlain.transform.localScale = new Vector3(Screen.height/temptableRows*(1-fstLinePadding)*mtpl,
    100.0f, Screen.height/temptableRows*(1-fstLinePadding)*mtpl);

    thisPlain.transform.renderer.material.color = Color.white;
    thisPlain.renderer.material.shader = Shader.Find("Transparent/Diffuse");
}

    /// <summary>
    /// Cylinder counterpart of createPlayer1a2LinePlane with the same position and scale rules,
    /// used by the handedness loops for the three cylinder cells.
    /// </summary>
    public virtual void createPlayer1a2LineCircle(string bttnPlainName, float thisrow, float thiscolumn,
    float mtpl, float temptableColumns, float temptableRows,
    float fstLinePadding){
    //Place Lines Where We Need Them...
    GameObject thisPlain = GameObject.CreatePrimitive(PrimitiveType.Cylinder);
    thisPlain.name = bttnPlainName;

    //First line stretch the entire length-width of the screen players on left and right
        float Screen_width = -Screen.width * mtpl/2.0f;
        float Screen_height = Screen.width * mtpl/2.0f;
        float Bttn_width =
        thiscolumn * ((Screen.width * mtpl) / temptableColumns)
        - (Screen.width * mtpl)/temptableColumns/2;
        float Bttn_Range_Start = 0;
        float Bttn_Range_End = Screen.width * mtpl;
        float x = Screen_width + (Bttn_width - Bttn_Range_Start)
        *((Screen_height - Screen_width)
        /(Bttn_Range_End-Bttn_Range_Start));
//  To Here Takes care of the x value

    //Second half of the x,y,z dimensions...

        float screenbottom = -Screen.height * mtpl/2.0f;
        float screentop = Screen.height * mtpl/2.0f;
        float Bttn_height =
        thisrow * ((Screen.height * mtpl) / temptableRows)
        - (Screen.height * mtpl)/temptableRows/2;
        float Scrn_Range_Start = 0;
        float Scrn_Range_End = Screen.height * mtpl;
        float z = screenbottom + (Bttn_height - Scrn_Range_Start)
        *((screentop - screenbottom)/ (Scrn_Range_End - Scrn_Range_Start));
    thisPlain.transform.position = new Vector3(x, 100.0f, z); //Resize Formula


    thisPlain.transform.Rotate(new Vector3(0,180,0)); //Make Sure Objects Are Always Facing Player1
    if (Screen.width/temptableColumns*(1-fstLinePadding)*mtpl
    <= Screen.height/temptableRows*(1-fstLinePadding)*mtpl)
    thisPlain.transform.localScale = new Vector3(Screen.width/temptableColumns*(1-fstLinePadding)*mtpl,
    100.0f, Screen.width/temptableColumns*(1-fstLinePadding)*mtpl);
    else
    thisPlain.transform.localScale = new Vector3(Screen.height/temptableRows*(1-fstLinePadding)*mtpl,
    100.0f, Screen.height/temptableRows*(1-fstLinePadding)*mtpl);

    thisPlain.transform.renderer.material.color = Color.white;
    thisPlain.renderer.material.shader = Shader.Find("Transparent/Diffuse");
    }

    /// <summary>
    /// Creates one cube of a side player line. The roles swap: thisrow picks the band across the
    /// width (row 1 left, the last row right), and thiscolumn places the piece along z within the
    /// middle Normal_Screen_height. That height reads the fstLineSpace and scndLineSpace fields,
    /// since no parameter has those names.
    /// </summary>
    public virtual void createPlayer3a4LinePlane(string bttnPlainName, float thisrow, float thiscolumn,
    float mtpl, float temptableColumns, float temptableRows,
    float fstLinePadding){
    //Place Lines Where We Need Them...
    GameObject thisPlain = GameObject.CreatePrimitive(PrimitiveType.Cube);
    thisPlain.name = bttnPlainName;

    //First line stretch the entire length-width of the screen players on left and right
        float Screen_width = -Screen.width * mtpl/2.0f;
        float Screen_height = Screen.width * mtpl/2.0f;
        // x uses rows across the width; with 10 rows and width 1024, row 1 sits at -5120 + 512 =
        // -4608.
        float Bttn_width =
        thisrow * ((Screen.width * mtpl) / temptableRows)
        - (Screen.width * mtpl)/temptableRows/2;
        float Bttn_Range_Start = 0;
        float Bttn_Range_End = Screen.width * mtpl;
        float x = Screen_width + (Bttn_width - Bttn_Range_Start)
        *((Screen_height - Screen_width)/(Bttn_Range_End-Bttn_Range_Start));
//  To Here Takes care of the x value

    float Normal_Screen_height = (Screen.height) * (1-(fstLineSpace+scndLineSpace)*2);

    float Normal_Screen_TopBttmbutNoPadd_height = -Normal_Screen_height*mtpl/2.0f;
    float Normal_Screen_TopBttmButNoPadd_width = Normal_Screen_height*mtpl/2.0f;

    // Column centre along the 0.7 height span; with 7 columns and height 768 each cell is 768
    // world units deep, and column 1 sits at -2688 + 384 = -2304.
    float Normal_Screen_TopBttmbutNoPadd_position =
    thiscolumn * ((Normal_Screen_height*mtpl)
    / temptableColumns) - (Normal_Screen_height*mtpl)/temptableColumns/2;

    float NormalBttmbut_Range_Start = 0;
    float NormalBttmbut_Range_End = Normal_Screen_height*mtpl;

    float Normal_Buttom_z = Normal_Screen_TopBttmbutNoPadd_height
                    + (Normal_Screen_TopBttmbutNoPadd_position
                    - NormalBttmbut_Range_Start)
                    *((Normal_Screen_TopBttmButNoPadd_width
                    -Normal_Screen_TopBttmbutNoPadd_height)
                    /(NormalBttmbut_Range_End-NormalBttmbut_Range_Start));
    thisPlain.transform.position = new Vector3(x, 100.0f, Normal_Buttom_z); //Resize Formula


    thisPlain.transform.Rotate(new Vector3(0,180,0)); //Make Sure Objects Are Always Facing Player1
    // The scale is square. It is Normal_Screen_height divided by the row count when the width
    // share per row is not larger than the height share per column, and divided by the column
    // count otherwise, then trimmed by fstLinePadding.
    if (Screen.width/temptableRows*(1-fstLinePadding)*mtpl
    <= Normal_Screen_height/temptableColumns*(1-fstLinePadding)*mtpl)
    thisPlain.transform.localScale = new Vector3(Normal_Screen_height/temptableRows*(1-fstLinePadding)*mtpl,
    100.0f, Normal_Screen_height/temptableRows*(1-fstLinePadding)*mtpl);
    else
    thisPlain.transform.localScale = new Vector3(Normal_Screen_height/temptableColumns*(1-fstLinePadding)*mtpl,
    100.0f, Normal_Screen_height/temptableColumns*(1-fstLinePadding)*mtpl);

    thisPlain.transform.renderer.material.color = Color.white;
    thisPlain.renderer.material.shader = Shader.Find("Transparent/Diffuse");

}

/// <summary>
/// Cylinder counterpart of createPlayer3a4LinePlane, with the same placement and sizing.
/// </summary>
public virtual void createPlayer3a4LineCircle(string bttnPlainName, float thisrow, float thiscolumn,
float mtpl, float temptableColumns, float temptableRows,
float fstLinePadding){
    //Place Lines Where We Need Them...
    GameObject thisPlain = GameObject.CreatePrimitive(PrimitiveType.Cylinder);
    thisPlain.name = bttnPlainName;

    //First line stretch the entire length-width of the screen players on left and right
        float Screen_width = -Screen.width * mtpl/2.0f;
        float Screen_height = Screen.width * mtpl/2.0f;
        float Bttn_width =
        thisrow * ((Screen.width * mtpl) / temptableRows)
        - (Screen.width * mtpl)/temptableRows/2;
        float Bttn_Range_Start = 0;
        float Bttn_Range_End = Screen.width * mtpl;
    float x = Screen_width + (Bttn_width - Bttn_Range_Start)
        *((Screen_height - Screen_width)/(Bttn_Range_End-Bttn_Range_Start));
//  To Here Takes care of the x value

    float Normal_Screen_height = (Screen.height) * (1-(fstLineSpace+scndLineSpace)*2);

    float Normal_Screen_TopBttmbutNoPadd_height = -Normal_Screen_height*mtpl/2.0f;
    float Normal_Screen_TopBttmButNoPadd_width = Normal_Screen_height*mtpl/2.0f;

    float Normal_Screen_TopBttmbutNoPadd_position =
    thiscolumn * ((Normal_Screen_height*mtpl)
    / temptableColumns) - (Normal_Screen_height*mtpl)/temptableColumns/2;

    float NormalBttmbut_Range_Start = 0;
    float NormalBttmbut_Range_End = Normal_Screen_height*mtpl;

    float Normal_Buttom_z = Normal_Screen_TopBttmbutNoPadd_height
                    + (Normal_Screen_TopBttmbutNoPadd_position
                    - NormalBttmbut_Range_Start)
                    *((Normal_Screen_TopBttmButNoPadd_width
                    -Normal_Screen_TopBttmbutNoPadd_height)
                    /(NormalBttmbut_Range_End-NormalBttmbut_Range_Start));
    thisPlain.transform.position = new Vector3(x, 100.0f, Normal_Buttom_z); //Resize Formula


    thisPlain.transform.Rotate(new Vector3(0,180,0)); //Make Sure Objects Are Always Facing Player1
    if (Screen.width/temptableRows*(1-fstLinePadding)*mtpl
    <= Normal_Screen_height/temptableColumns*(1-fstLinePadding)*mtpl)
    thisPlain.transform.localScale = new Vector3(Normal_Screen_height/temptableRows*(1-fstLinePadding)*mtpl,
    100.0f, Normal_Screen_height/temptableRows*(1-fstLinePadding)*mtpl);
    else
    thisPlain.transform.localScale = new Vector3(Normal_Screen_height/temptableColumns*(1-fstLinePadding)*mtpl,
    100.0f, Normal_Screen_height/temptableColumns*(1-fstLinePadding)*mtpl);

    thisPlain.transform.renderer.material.color = Color.white;
    thisPlain.renderer.material.shader = Shader.Find("Transparent/Diffuse");
    }

    /// <summary>
    /// Creates one translucent black score strip next to a top or bottom line. x comes from the
    /// strip's column out of scndRowClmns across the full width; z starts at the line row's centre
    /// and steps toward the table centre by half a line band plus half a score band.
    /// </summary>
    public virtual void createPlayer1a2ScorePlane(string bttnPlainName, float thisrow, float thiscolumn,
    float mtpl, float temptableColumns, float temptableRows,
    float scndLineSpace, float scndLinePadding){
    GameObject thisPlain = GameObject.CreatePrimitive(PrimitiveType.Cube);
    thisPlain.name = bttnPlainName;

    //First line stretch the entire length-width of the screen players on left and right
        float Screen_width = -Screen.width * mtpl/2.0f;
        float Screen_height = Screen.width * mtpl/2.0f;
        float Bttn_width =
        thiscolumn * ((Screen.width * mtpl) / temptableColumns)
        - (Screen.width * mtpl)/temptableColumns/2;
        float Bttn_Range_Start = 0;
        float Bttn_Range_End = Screen.width * mtpl;
        float x = Screen_width + (Bttn_width - Bttn_Range_Start)
        *((Screen_height - Screen_width)/(Bttn_Range_End-Bttn_Range_Start));
//  To Here Takes care of the x value

    //Second half of the x,y,z dimensions...

        float screenbottom = -Screen.height * mtpl/2.0f;
        float screentop = Screen.height * mtpl/2.0f;
        float Bttn_height =
        thisrow * ((Screen.height * mtpl) / temptableRows)
        - (Screen.height * mtpl)/temptableRows/2;
        float Scrn_Range_Start = 0;
        float Scrn_Range_End = Screen.height * mtpl;
        float z = screenbottom + (Bttn_height - Scrn_Range_Start)
        *((screentop - screenbottom)/ (Scrn_Range_End - Scrn_Range_Start));
    // Only a row of exactly 1 counts as the bottom; any other value, such as 1/fstLineSpace from
    // Player 2, steps down from the top band. Height 768, mtpl 10, 10 rows: -3456 + 384 + 192 =
    // -2880, the middle of the 0.05 band above the bottom line.
    if(thisrow == 1)
        thisPlain.transform.position = new Vector3(x, 100.0f, z + (Screen.height*mtpl/temptableRows)/2
                                        + (Screen.height*mtpl/(1/scndLineSpace))/2); //Resize Formula
    else
        thisPlain.transform.position = new Vector3(x, 100.0f, z - (Screen.height*mtpl/temptableRows/2)
                                        - (Screen.height*mtpl/(1/scndLineSpace))/2);
    thisPlain.transform.Rotate(new Vector3(0,180,0)); //Make Sure Objects Are Always Facing Player1
    // The strip spans its column's width and the score band's depth, both trimmed by
    // scndLinePadding.
    thisPlain.transform.localScale = new Vector3((Screen.width/temptableColumns)*(1-scndLinePadding)*mtpl,
    100.0f, (Screen.height*scndLineSpace)*(1-scndLinePadding)*mtpl);
    thisPlain.transform.renderer.material.color = Color.black;
    thisPlain.renderer.material.shader = Shader.Find("Transparent/Diffuse");
    // Color is a struct, so the alpha is changed on a copy and written back; 0.35 leaves the black
    // strip partly see-through.
    Color planeColor = thisPlain.renderer.material.color;
    planeColor.a = 0.35f;
    thisPlain.renderer.material.color = planeColor;
}

/// <summary>
/// Side-player score strip: thisrow picks the left or right line as in createPlayer3a4LinePlane,
/// thiscolumn spreads the strips along z over the middle 0.7 of the height, and x steps inward from
/// the line centre.
/// </summary>
public virtual void createPlayer3a4ScorePlane(string bttnPlainName, float thisrow, float thiscolumn,
float mtpl, float temptableColumns, float temptableRows,
float scndLineSpace, float scndLinePadding){
    //Place Lines Where We Need Them...
    GameObject thisPlain = GameObject.CreatePrimitive(PrimitiveType.Cube);
    thisPlain.name = bttnPlainName;

    //When Resizing/Adding New Buttons This A Bttn Resize Formula...

    float Screen_width = -Screen.width * mtpl/2.0f;
    float Screen_height = Screen.width * mtpl/2.0f;
    float Bttn_width =
    thisrow * ((Screen.width * mtpl) / temptableRows)
    - (Screen.width * mtpl)/temptableRows/2;
    float Bttn_Range_Start = 0;
    float Bttn_Range_End = Screen.width * mtpl;
    float x = Screen_width + (Bttn_width - Bttn_Range_Start)
    *((Screen_height - Screen_width)/(Bttn_Range_End-Bttn_Range_Start));

    float Normal_Screen_height = (Screen.height) * (1-(fstLineSpace+scndLineSpace)*2);

    float Normal_Screen_TopBttmbutNoPadd_height = -Normal_Screen_height*mtpl/2.0f;
    float Normal_Screen_TopBttmButNoPadd_width = Normal_Screen_height*mtpl/2.0f;
    float Normal_Screen_TopBttmbutNoPadd_position =
    thiscolumn * ((Normal_Screen_height*mtpl)
    / temptableColumns) - (Normal_Screen_height*mtpl)/temptableColumns/2;
    float NormalBttmbut_Range_Start = 0;
    float NormalBttmbut_Range_End = Normal_Screen_height*mtpl;
    float Normal_Buttom_z = Normal_Screen_TopBttmbutNoPadd_height
                    + (Normal_Screen_TopBttmbutNoPadd_position
                    - NormalBttmbut_Range_Start)
                    *((Normal_Screen_TopBttmButNoPadd_width
                    -Normal_Screen_TopBttmbutNoPadd_height)
                    /(NormalBttmbut_Range_End-NormalBttmbut_Range_Start));
    // Row 1 steps right by half a line band, half a score band and half of a third of
    // scndLinePadding; width 1024 gives -4608 + 512 + 256 + 51.2 = -3788.8. Any other row mirrors
    // the step leftward from the right band.
    if(thisrow == 1)
        thisPlain.transform.position = new Vector3(x + (Screen.width*mtpl/temptableRows)/2
                                        + Screen.width*mtpl*scndLineSpace/2
                                        + (Screen.width*mtpl*(scndLinePadding/3))/2,
                                        100.0f, Normal_Buttom_z); //Resize Formula
    else
        thisPlain.transform.position = new Vector3(x - (Screen.width*mtpl/temptableRows)/2
                                        - Screen.width*mtpl*scndLineSpace/2
                                        - (Screen.width*mtpl*(scndLinePadding/3))/2,
                                        100.0f, Normal_Buttom_z);
    // Turning 90 degrees about Y swaps the local X and Z axes in the world, so the first scale
    // component below sets the world depth and the third sets the world width.
    thisPlain.transform.Rotate(new Vector3(0,90,0)); //Make Sure Objects Are Always Facing Player1
    // Each strip covers its share of the 0.7 height trimmed by scndLinePadding, and the full
    // score-band width with no trim.
    thisPlain.transform.localScale =
    new Vector3((Normal_Screen_height/temptableColumns)*(1-scndLinePadding)*mtpl, 100.0f, Screen.width*scndLineSpace*mtpl);
    thisPlain.transform.renderer.material.color = Color.black;
    thisPlain.renderer.material.shader = Shader.Find("Transparent/Diffuse");
    Color planeColor = thisPlain.renderer.material.color;
    planeColor.a = 0.35f;
    thisPlain.renderer.material.color = planeColor;
}

/// <summary>
/// Shows a help arrow: a Plane textured from the help/red arrow resource, placed at the given x and
/// z, lifted above the table and turned by Arrow_Rotation degrees around Y.
/// </summary>
public virtual void createArrowPreDemo(int Arrow_Position_x, int Arrow_Position_z, int Arrow_Rotation){
GameObject arrow_player1 = GameObject.CreatePrimitive(PrimitiveType.Plane);
    arrow_player1.name = "Arrow1";
    // Resources.Load returns null for a missing asset, and the as cast yields null for a
    // non-texture, so in either case the plane gets no texture.
    arrow_player1.renderer.material.mainTexture = Resources.Load("help/red arrow",typeof(Texture2D)) as Texture2D;
    arrow_player1.transform.position = new Vector3(Arrow_Position_x,100.0f,Arrow_Position_z);
    // Translate runs before Rotate, while the new plane still has no rotation, so its local up is
    // world up and it moves straight to y 9100, between the table at 100 and the camera at 10000.
    arrow_player1.transform.Translate(new Vector3(0,9000,0));
    arrow_player1.transform.Rotate(new Vector3(0,Arrow_Rotation,0)); //Make Sure Objects Are Always Facing Player1
    //Make Sure Arrows Always Fit Screen Properly
    float arrow_Scale;
    // The larger screen side sets the size. A Unity plane is 10 units across, so a 1024-wide
    // screen gives a scale of 409.6 and an arrow 4096 units wide, 0.4 of the 10240-unit table.
    if (Screen.width > Screen.height)
        arrow_Scale = Screen.width * 0.4f;
    else
        arrow_Scale = Screen.height * 0.4f;
    arrow_player1.transform.localScale = new Vector3(arrow_Scale, 100.0f,arrow_Scale);
    arrow_player1.transform.renderer.material.color = Color.white;
    arrow_player1.renderer.material.shader = Shader.Find("Transparent/Diffuse");
}

/// <summary>
/// Same as createArrowPreDemo but names the object "Arrow2", so the two arrows can be told apart by
/// name.
/// </summary>
public virtual void createArrowPreDemo2(int Arrow_Position_x, int Arrow_Position_z, int Arrow_Rotation){
GameObject arrow_player2 = GameObject.CreatePrimitive(PrimitiveType.Plane);
    arrow_player2.name = "Arrow2";
    arrow_player2.renderer.material.mainTexture = Resources.Load("help/red arrow",typeof(Texture2D)) as Texture2D;
    arrow_player2.transform.position = new Vector3(Arrow_Position_x,100.0f,Arrow_Position_z);
    arrow_player2.transform.Translate(new Vector3(0,9000,0));
    arrow_player2.transform.Rotate(new Vector3(0,Arrow_Rotation,0)); //Make Sure Objects Are Always Facing Player1
    //Make Sure Arrows Always Fit Screen Properly
    float arrow_Scale;
    if (Screen.width > Screen.height)
        arrow_Scale = Screen.width * 0.4f;
    else
        arrow_Scale = Screen.height * 0.4f;
    arrow_player2.transform.localScale = new Vector3(arrow_Scale, 100.0f,arrow_Scale);
    arrow_player2.transform.renderer.material.color = Color.white;
    arrow_player2.renderer.material.shader = Shader.Find("Transparent/Diffuse");
}

/// <summary>
/// Arrow variant that starts from the position of the object tagged TagToFind instead of given
/// coordinates; that object must exist, because its transform is read directly.
/// </summary>
public virtual void createArrowGameDemo(int Arrow_Rotation, string TagToFind){
GameObject basePlayer_ArrowPositioning = GameObject.FindWithTag(TagToFind);
GameObject arrow_player1 = GameObject.CreatePrimitive(PrimitiveType.Plane);

    arrow_player1.name = "Arrow1";
    arrow_player1.renderer.material.mainTexture = Resources.Load("help/red arrow",typeof(Texture2D)) as Texture2D;
    // Copies all three coordinates of that object, so the final height is its y plus 9000 rather
    // than a fixed 9100.
    arrow_player1.transform.position = basePlayer_ArrowPositioning.transform.position;
    arrow_player1.transform.Translate(new Vector3(0,9000,0));
    arrow_player1.transform.Rotate(new Vector3(0,Arrow_Rotation,0)); //Make Sure Objects Are Always Facing Player1
    //Make Sure Arrows Always Fit Screen Properly
    float arrow_Scale;
    if (Screen.width > Screen.height)
        arrow_Scale = Screen.width * 0.4f;
    else
        arrow_Scale = Screen.height * 0.4f;

    arrow_player1.transform.localScale = new Vector3(arrow_Scale, 100.0f,arrow_Scale);
    arrow_player1.transform.renderer.material.color = Color.white;
    arrow_player1.renderer.material.shader = Shader.Find("Transparent/Diffuse");
}

/// <summary>
/// Same as createArrowGameDemo but names the arrow "Arrow2".
/// </summary>
public virtual void createArrowGameDemo2(int Arrow_Rotation, string TagToFind){
    GameObject basePlayer_ArrowPositioning = GameObject.FindWithTag(TagToFind);
    GameObject arrow_player1 = GameObject.CreatePrimitive(PrimitiveType.Plane);
    arrow_player1.name = "Arrow2";
    arrow_player1.renderer.material.mainTexture = Resources.Load("help/red arrow",typeof(Texture2D)) as Texture2D;
    arrow_player1.transform.position = basePlayer_ArrowPositioning.transform.position;
    arrow_player1.transform.Translate(new Vector3(0,9000,0));
    arrow_player1.transform.Rotate(new Vector3(0,Arrow_Rotation,0)); //Make Sure Objects Are Always Facing Player1
    //Make Sure Arrows Always Fit Screen Properly
    float arrow_Scale;
    if (Screen.width > Screen.height)
        arrow_Scale = Screen.width * 0.4f;
    else
        arrow_Scale = Screen.height * 0.4f;

    arrow_player1.transform.localScale = new Vector3(arrow_Scale, 100.0f,arrow_Scale);
    arrow_player1.transform.renderer.material.color = Color.white;
    arrow_player1.renderer.material.shader = Shader.Find("Transparent/Diffuse");
}

    /// <summary>
    /// Main-menu background: a white cube at the origin the size of the table, with none of the
    /// scripts that createBackPlane attaches.
    /// </summary>
    public virtual void createMMBackPlane(){
        GameObject backPlane = GameObject.CreatePrimitive(PrimitiveType.Cube);
        backPlane.name = "MM Background Plane";
        backPlane.transform.position = new Vector3(0,0,0);
        backPlane.transform.Rotate(new Vector3(0,0,0));
        backPlane.transform.localScale = new Vector3(Screen.width * mtpl,100,Screen.height * mtpl);
        backPlane.transform.renderer.material.color = Color.white;
    }

    //Make the Main Menu Title Cube
    public virtual void createMMTitleCube(){
        //Create The Title Motion Resizing Formulas
        GameObject mmTitle = GameObject.CreatePrimitive(PrimitiveType.Cube);
        // The title cube is placed and sized from the screen width with a literal factor 10 in
        // place of mtpl. With width 1024 and height 768 it sits at x -1024, y 5120, z 1536 and is
        // 5120 units on a side.
        mmTitle.name = "Main Menu Title Cube";

        //Position
        mmTitle.transform.position = new Vector3(Screen.width*-0.1f*10,Screen.width*0.5f*10,
                                    Screen.height*0.2f*10);
        mmTitle.transform.Rotate(new Vector3(0,180,0));

        //Resize
        mmTitle.transform.localScale = new Vector3(Screen.width*0.5f*10,(Screen.width*0.5f*10*.9999f),
                                            Screen.width*0.5f*10);
        mmTitle.transform.renderer.material.color = Color.white;
        mmTitle.AddComponent("d3d_Rotate_MM_Cube");
        // The texture loaded from menu_item/title is drawn on every face of the cube; a missing
        // asset leaves the cube plain white.
        mmTitle.transform.renderer.material.mainTexture = Resources.Load("menu_item/title",typeof(Texture2D)) as Texture2D;
    }

    //Create Roaming Lights...
    public virtual void roamingLight(string where){
    // Adds one spot light named after where. Eight exact strings place it at a point 1.2 times the
    // half width and/or half depth out from the centre; any other string leaves it at the origin.
    // It also gets the d1c_Rotate_Spotlights script and a fixed 90-degree turn about Z.
    GameObject roamingLite = new GameObject("Roaming Light " + where);
    roamingLite.AddComponent(typeof(Light));
    roamingLite.light.color = Color.white;
    roamingLite.light.type = LightType.Spot;
    // The range grows with the screen height: 768 gives 11520.
    roamingLite.light.range = Screen.height * 15;
    roamingLite.light.intensity = 2.5f;
    roamingLite.light.spotAngle = 100;

    roamingLite.transform.Rotate(new Vector3(0,0,90));

    roamingLite.AddComponent("d1c_Rotate_Spotlights");

    // The height above the table is 0.2 of the table width, 2048 for a 1024-wide screen, where the
    // x offset is 1024*10/2*1.2 = 6144.
    float roamingLite_height = Screen.width*10*.2f;
    float multiplyRadius = 1.2f;

    // The tests are independent and compare strings exactly and case-sensitively, so at most one
    // matches.
    if(where == "Right")
        roamingLite.transform.position = new Vector3(Screen.width * 10 /2 * multiplyRadius, roamingLite_height, 0);
    if(where == "Left")
        roamingLite.transform.position = new Vector3(-Screen.width * 10 /2 * multiplyRadius, roamingLite_height, 0);
    if(where == "Top")
        roamingLite.transform.position = new Vector3(0, roamingLite_height, Screen.height * 10 /2 * multiplyRadius);
    if(where == "Bottom")
        roamingLite.transform.position = new Vector3(0, roamingLite_height, -Screen.height * 10 /2 * multiplyRadius);

    if(where == "Bottom Left")
        roamingLite.transform.position = new Vector3(-Screen.width * 10 /2 * multiplyRadius,
                                                roamingLite_height, -Screen.height * 10 /2 * multiplyRadius);
    if(where == "Bottom Right")
        roamingLite.transform.position = new Vector3(Screen.width * 10 /2 * multiplyRadius,
                                                roamingLite_height, -Screen.height * 10 /2 * multiplyRadius);
    if(where == "Top Left")
        roamingLite.transform.position = new Vector3(-Screen.width * 10 /2 * multiplyRadius,
                                                roamingLite_height, Screen.height * 10 /2 * multiplyRadius);
    if(where == "Top Right")
        roamingLite.transform.position = new Vector3(Screen.width * 10 /2 * multiplyRadius,
                                                roamingLite_height, Screen.height * 10 /2 * multiplyRadius);
    }

    /// <summary>
    /// Adds a white cube 10% larger than the table at y 5000, between the table and the camera,
    /// fully transparent to begin with.
    /// </summary>
    public virtual void createDemoForePlane(){
        GameObject demoForePlane = GameObject.CreatePrimitive(PrimitiveType.Cube);
        demoForePlane.name = "Demo Foreground Plane";
        demoForePlane.transform.position = new Vector3(0,5000,0);
        demoForePlane.transform.Rotate(new Vector3(0,0,0));
        demoForePlane.transform.localScale = new Vector3(Screen.width * mtpl *1.1f,100,Screen.height * mtpl *1.1f);
        // The shader is set before the color here, so the alpha written below applies to the
        // Transparent/Diffuse material.
        demoForePlane.renderer.material.shader = Shader.Find("Transparent/Diffuse");
        demoForePlane.transform.renderer.material.color = Color.white;
        // Alpha 0 hides the plane while keeping it in the scene; raising it would cover the table
        // in white.
        Color planeColor = demoForePlane.renderer.material.color;
        planeColor.a = 0;
        demoForePlane.renderer.material.color = planeColor;
    }
}
