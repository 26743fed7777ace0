/*
 * Loads the frame under check from disk together with its previous and following frames, using
 * CineFrameCleaner.actInstance.AdjacentURL to find the neighbours. CreateFrames releases the
 * bitmaps of the earlier call, loads the active frame and a copy of it, records its pixel count
 * and pixel format in static fields, and uses the active bitmap in place of a neighbour that fails
 * to load. It returns true on failure and stores a message in CineFrameCleaner.actInstance.aMsg
 * when either neighbour name is empty. The static actInstance points to the last constructed
 * frame, and the remaining methods return or swap these bitmaps.
 */
namespace CineFrameCleaner
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.IO;
  using System.Windows.Forms;
  using Accord.Imaging;
  using Accord.Imaging.Filters;

  // *************************************************************************
  // Description of "TheFrame" class
  // *************************************************************************
  public class TheFrame
  {
    #region Constructor ---------------------------------------------------------------------
    // ***************************************************************
    // constructor
    // ***************************************************************
    public TheFrame()
    {
      // Each new instance replaces the static reference, so only the last one built is reachable
      // through actInstance.
      actInstance = this;
    } // Constructor 
    #endregion
    #region Definitions of public variables -------------------------------------------------
    // ***********************************************************************
    // definitions of public variables
    // ***********************************************************************
    public static TheFrame actInstance;
    // Read when used: this frame is built before CineFrameCleaner sets its constants.
    public LanguageConstants theConstants { get { return CineFrameCleaner.theConstants; } }

    /// <summary>
    /// A double quote character, used to wrap the placeholder name that is set when no image path
    /// is given.
    /// </summary>
    public static string dQ = "\"";

    public System.Drawing.Bitmap prevFrameOrg = null;
    public System.Drawing.Bitmap actFrameOrg = null;
    public System.Drawing.Bitmap actFrameOrgSaved;
    public System.Drawing.Bitmap actFrameOrgBW = null;
    public System.Drawing.Bitmap follFrameOrg;
    public System.Drawing.Bitmap compareFrame;
    public System.Drawing.Bitmap compareFrameSaved;
    public System.Drawing.Bitmap actFrameShrinked;
    public System.Drawing.Bitmap prevFrameRes;
    public System.Drawing.Bitmap follFrameRes;

    public System.Drawing.Point evalShiftCorner;
    public System.Drawing.Point evalShiftCornerTL;
    public System.Drawing.Point evalShiftCornerTR;
    public System.Drawing.Point evalShiftCornerBL;
    public System.Drawing.Point evalShiftCornerBR;

    public int orgFrameWidth = -1;
    public int orgFrameHeight = -1;
    public string actFrameURL, prevFrameURL, follFrameURL;

    public double org2compareRatio = 0;        // ratio to be set when original image gets shrinked
    public double work2orgRatio = 0;           // ratio to be set before corners of the according templates are computed

    // variable saying how many bytes are used for a sigle image pixel
    public static int noBytesPerPixel = 0;

    // Pixel format of images
    public static System.Drawing.Imaging.PixelFormat imgPixFmt;
    // No of pixels per image
    public static int noPixels;

    public ResizeBicubic resizeSmallFilter = null;
    public ResizeBicubic shrinkFilter = null;
    /// <summary>
    /// Weights red, green and blue by 0.2125, 0.7154 and 0.0721, which sum to 1, so a white pixel
    /// keeps full brightness.
    /// </summary>
    public Grayscale grayFilter = new Grayscale(0.2125, 0.7154, 0.0721);
    #endregion
    #region Methods ------------------------------------------------------------------------
    // ***********************************************************************************
    // Methods
    // ***********************************************************************************
    // ---------------------------------------------------------------------------------
    public bool CreateFrames(string actImageURL)
    {
      // Set to true on any failure, so callers get true for an error and false for success.
      bool exceptionOccured = false;

      actFrameURL = actImageURL;
      if (actImageURL == null)
      {
          // With no path, actFrameURL becomes a quoted placeholder text and both neighbour names
          // are empty, so the check below reports the missing neighbours and nothing is loaded.
          actFrameURL = dQ + theConstants.GetC(68) + dQ;
        prevFrameURL = "";
        follFrameURL = "";
      }
      else
      {
        actFrameURL = actImageURL;
        prevFrameURL = CineFrameCleaner.actInstance.AdjacentURL(actFrameURL, -1);
        follFrameURL = CineFrameCleaner.actInstance.AdjacentURL(actFrameURL, 1);
      }

      // Both neighbour names must be non-empty; otherwise the message is stored with &1 replaced
      // by the frame name, and no bitmap is touched, so those from the previous call stay loaded.
      if (prevFrameURL.Length == 0 || follFrameURL.Length == 0)
      {
          CineFrameCleaner.actInstance.aMsg = theConstants.GetM(34).Replace("&1", actFrameURL);  
          exceptionOccured = true;
      }
      else
      {
        // The bitmaps loaded before are released; a neighbour may share the active frame's bitmap.
        foreach (Bitmap aBitmap in new Bitmap[] { actFrameOrg, actFrameOrgSaved, prevFrameOrg, follFrameOrg })
        {
          if (aBitmap != null)
          {
            aBitmap.Dispose();
          }
        }
        actFrameOrg = null;

        // create the frame for the frame under check original image
        if (actFrameURL.Length > 0)
        {
          try
          {
            actFrameOrg = Accord.Imaging.Image.FromFile(actFrameURL);
            // The clone keeps a separate copy of the frame as loaded, apart from actFrameOrg.
            actFrameOrgSaved = Accord.Imaging.Image.Clone(actFrameOrg);

            // These statics describe the latest active frame and are shared by all instances; for
            // a format other than the three below, noBytesPerPixel keeps its previous value, which
            // is 0 before any load.
            noPixels = actFrameOrg.Width * actFrameOrg.Height;
            imgPixFmt = actFrameOrg.PixelFormat;
            if (imgPixFmt == System.Drawing.Imaging.PixelFormat.Format24bppRgb)
            {
              noBytesPerPixel = 3;
            }
            if (imgPixFmt == System.Drawing.Imaging.PixelFormat.Format32bppRgb)
            {
              noBytesPerPixel = 4;
            }
            if (imgPixFmt == System.Drawing.Imaging.PixelFormat.Format8bppIndexed)
            {
              noBytesPerPixel = 1;
              //Each pixel has 256 (r,g,b) value combinations defined by a palette-lookup-table (LUT).
            }

              if (prevFrameURL.Length > 0)
              {
                // If a neighbour cannot be read, the error is written to the console and the
                // active bitmap is used in its place, so both fields then refer to one object.
                try
                {
                  prevFrameOrg = Accord.Imaging.Image.FromFile(prevFrameURL);
                }
                catch (Exception exc2)
                {
                  Console.WriteLine("89TF ex=" + exc2);
                  prevFrameOrg = actFrameOrg;
                }
              }
              else
              {
                prevFrameOrg = actFrameOrg;
              }

              if (follFrameURL.Length > 0)
              {
                try
                {
                  follFrameOrg = Accord.Imaging.Image.FromFile(follFrameURL);
                }
                catch (Exception exc)
                {
                  Console.WriteLine("99TF ex=" + exc);
                  follFrameOrg = actFrameOrg;
                }
              }
              else
              {
                follFrameOrg = actFrameOrg;
              }

            // Width and height are recorded only after all three bitmaps are assigned, so after an
            // exception they keep the values of the last successful call, -1 at first.
            orgFrameWidth = actFrameOrg.Width;
            orgFrameHeight = actFrameOrg.Height;
          }
          catch (Exception)
          {
            // A failure loading the active frame clears the active, previous and following fields
            // and reports an error.
            actFrameOrg = null;
            prevFrameOrg = null;
            follFrameOrg = null;
            exceptionOccured = true;
          }
        }
        else
        {
          // An empty name for the active frame also counts as a failure.
          exceptionOccured = true;
          actFrameOrg = null;
          prevFrameOrg = null;
          follFrameOrg = null;
        }
      }
      return exceptionOccured;
    }
    // ---------------------------------------------------------------------------------
    public void ReplaceWithPrev()
    {
      // Makes the active frame refer to the same bitmap object as the previous frame without
      // copying it, so changes made through either field appear in both.
      actFrameOrg = prevFrameOrg;
    }
    // ---------------------------------------------------------------------------------
    public void ReplaceWithFoll()
    {
      // Same as ReplaceWithPrev, using the following frame.
      actFrameOrg = follFrameOrg;
    }
    // ---------------------------------------------------------------------------------
    public bool FileExists(string aURL)
    {
      return File.Exists(aURL);
    }
    // ---------------------------------------------------------------------------------
    public Bitmap GetCompareFrameBitmap()
    {
      // Returns the bitmap object itself, which stays null until other code assigns compareFrame.
      return (compareFrame);
    }
    // ---------------------------------------------------------------------------------
    public static int GetNoPixels()
    {
      // Gives the pixel count stored by the most recent load of an active frame, or 0 before any
      // load.
      return noPixels;
    }
    #endregion
  } // class TheFrame
}/* namespace CineFrameCleaner */
