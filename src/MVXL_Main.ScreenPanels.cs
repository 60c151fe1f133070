/*
 * Switches the form between its setup screens and supports the controls on them. Each turn_on_
 * method first calls all_screens_off, which hides every screen panel and resets every tab picture
 * to its OFF image. The method then positions one screen panel, shows it and swaps its tab picture
 * to the ON image. set_panel builds CustPanel2 frames around the grouped sub-panels of each
 * screen, and the enable_ helpers show, hide, enable or disable related groups of fields.
 * get_limit_index and get_limit find a control's entry in ValueLimits.Limits by the control's Name
 * and return its high and low limits, converted through ScrnSup when the entry is tied to a signal
 * source.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Linq;
using System.Security.AccessControl;
using UsbLibrary;
using System.Resources;
using System.Reflection;

namespace MeterView_XL
{
   public partial class MVXL_Main : System.Windows.Forms.Form
   {
      /// <summary>
      /// Shared reset step for every screen switch: it hides each screen panel, puts each tab
      /// picture back to its OFF image and hides the Send/Read pictures, so a turn_on_ method only
      /// has to turn its own screen back on afterwards.
      /// </summary>
      private void all_screens_off() 
      {       
         txtPortStatus.Focus();  // Remove focus from any edit ctrl

         // Callers show exactly one panel after this, so a new screen panel must be added to this
         // list or it stays visible alongside whichever screen is turned on next.
         panMainScreen.Visible = false;
         panKFactScreen.Visible = false;
         panDisplayScreen.Visible = false;
         panPulseOutScreen.Visible = false;
         pan420mAScreen.Visible = false;
         panRelayOutScreen.Visible = false;
         panAdvanceScreen.Visible = false;
         panSystemScreen.Visible = false;
         panRelayOutScreen.Visible = false;

         // Each tab picture gets a fresh Bitmap read from a resource embedded in the entry
         // assembly; the string must match the embedded resource name exactly, because
         // GetManifestResourceStream gives null for an unknown name and the Bitmap constructor
         // then throws.
         this.picMSOn.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.MSOFF.png"));
         this.picKFactOn.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.KFactOFF.png"));
         this.picDisplayOn.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DisplayOFF.png"));
         this.picPulseOutOn.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.PulseOutOFF.png"));
         this.pic420mAOn.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.mAOutOFF.png"));
         this.picRelayOn.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RelayOutOFF.png"));
         this.picAdvanceOn.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.AdvanceOFF.png"));
         this.picSystemOn.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SystemOFF.png"));

         // The Send/Read pictures are hidden here on every switch, and only turn_on_InputScreen
         // makes them visible again, so they appear on the input screen alone.
         picImage5.BringToFront();
         picSendLR.Visible = false;
         picReadLR.Visible = false;
      }

      /// <summary>
      /// Shows the main screen: it resets everything through all_screens_off, turns the tab strip
      /// and header back on, places the main panel at the left edge and marks its tab as ON.
      /// </summary>
      public void turn_on_MainScreen() 
      {
         all_screens_off();
         panTabs.Visible = true;
         panHeader.Visible = true;

         panMainScreen.Left = 0;
         // The vertical offset is scaled by HeightFactor and cast to int, which truncates rather
         // than rounds; for example TopMainScreen 97 and HeightFactor 1.3 give 126.1, so Top
         // becomes 126.
         panMainScreen.Top = (int)(TopMainScreen * HeightFactor);

         panMainScreen.Visible = true;

         // This must come after all_screens_off, which has just set this picture to the OFF image;
         // setting it earlier would be overwritten.
         this.picMSOn.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.MSON.png"));
      }      

      /// <summary>
      /// Shows the input (K-factor) screen the same way as the main screen, and is also the only
      /// place that turns the Send/Read pictures on.
      /// </summary>
      public void turn_on_InputScreen() 
      {
         all_screens_off();
         picImage5.BringToFront();

         // These pictures have to be made visible after all_screens_off, which hides them; each is
         // brought to the front so it draws over picImage5, which was raised just before.
         picSendLR.Visible = true;
         picSendLR.BringToFront();
         picReadLR.Visible = true;
         picReadLR.BringToFront();

         panTabs.Visible = true;
         panHeader.Visible = true;

         panKFactScreen.Left = 0;
         // Uses the same scaled Top as the main screen, so both screens occupy the same area below
         // the header.
         panKFactScreen.Top = (int)(TopMainScreen * HeightFactor);

         panKFactScreen.Visible = true;

         this.picKFactOn.Image = new Bitmap(System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.KFactON.png"));
      }

      /// <summary>
      /// Builds one CustPanel2 frame for each grouped sub-panel and adds it to the screen panel
      /// that holds that group. Each frame is 6 pixels wider and taller than its sub-panel and
      /// starts 3 pixels up and left of it, leaving a 3-pixel margin all round that matches
      /// BrushWidth. Every call creates and adds a new set of frames, and the fields then refer
      /// only to the newest set.
      /// </summary>
      public void set_panel() 
      {
         // Processes pending window messages before the frames are built from the sub-panels'
         // current Left, Top, Width and Height.
         Application.DoEvents();

         // Input Selection Panel
         panInputBdr = new CustPanel2();
         panInputBdr.Name = "panInputBdr";
         // Worked example: a panInput at Left 100, Top 50, 200 wide and 80 high gives a frame at
         // (97, 47) that is 206 wide and 86 high, so it sticks out 3 pixels on every side.
         panInputBdr.Height = panInput.Height + 6;
         panInputBdr.Width = panInput.Width + 6;
         // Location is taken from panInput's own coordinates, which are relative to panInput's
         // parent, so the frame only lines up if that parent is the same panel the frame is added
         // to below.
         panInputBdr.Location = new Point(panInput.Left - 3, panInput.Top - 3);
         // All frames use this same border colour and the same 3-pixel brush width.
         panInputBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panInputBdr.BrushWidth = 3;
         // Controls.Add appends the frame to the end of the parent's collection, which in WinForms
         // is the back of the z-order, so the sub-panel covers the frame's centre and only the
         // 3-pixel margin shows.
         panKFactScreen.Controls.Add(panInputBdr);

         // KFact Panel
         panKFactBdr = new CustPanel2();
         panKFactBdr.Name = "panKFactBdr";
         panKFactBdr.Height = panKFact.Height + 6;
         panKFactBdr.Width = panKFact.Width + 6;
         panKFactBdr.Location = new Point(panKFact.Left - 3, panKFact.Top - 3);
         panKFactBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panKFactBdr.BrushWidth = 3;
         panKFactScreen.Controls.Add(panKFactBdr);

         //Scale 3 Panel
         panScale3Bdr = new CustPanel2();
         panScale3Bdr.Name = "panScale3Bdr";
         panScale3Bdr.Height = panScale3.Height + 6;
         panScale3Bdr.Width = panScale3.Width + 6;
         panScale3Bdr.Location = new Point(panScale3.Left - 3, panScale3.Top - 3);
         panScale3Bdr.BorderColor = Color.FromArgb(0, 109, 179);
         panScale3Bdr.BrushWidth = 3;
         // Scale 3 and Scale 4 frames go on the K-factor screen together with the input and
         // K-factor frames.
         panKFactScreen.Controls.Add(panScale3Bdr);

         //Scale 4 Panel
         panScale4Bdr = new CustPanel2();
         panScale4Bdr.Name = "panScale4Bdr";
         panScale4Bdr.Height = panScale4.Height + 6;
         panScale4Bdr.Width = panScale4.Width + 6;
         panScale4Bdr.Location = new Point(panScale4.Left - 3, panScale4.Top - 3);
         panScale4Bdr.BorderColor = Color.FromArgb(0, 109, 179);
         panScale4Bdr.BrushWidth = 3;
         panKFactScreen.Controls.Add(panScale4Bdr);


         // Scale Display Rate Panel
         panDispRateBdr = new CustPanel2();
         panDispRateBdr.Name = "panDispRateBdr";
         panDispRateBdr.Height = panDispRate.Height + 6;
         panDispRateBdr.Width = panDispRate.Width + 6;
         panDispRateBdr.Location = new Point(panDispRate.Left - 3, panDispRate.Top - 3);
         panDispRateBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panDispRateBdr.BrushWidth = 3;
         // From here the frames are added to panDisplayScreen, so each of these sub-panels must be
         // a child of that screen for its coordinates to match.
         panDisplayScreen.Controls.Add(panDispRateBdr);

         // Scale Display PV2 Panel
         panDispPV2Bdr = new CustPanel2();
         panDispPV2Bdr.Name = "panDispPV2Bdr";
         panDispPV2Bdr.Height = panDispPV2.Height + 6;
         panDispPV2Bdr.Width = panDispPV2.Width + 6;
         panDispPV2Bdr.Location = new Point(panDispPV2.Left - 3, panDispPV2.Top - 3);
         panDispPV2Bdr.BorderColor = Color.FromArgb(0, 109, 179);
         panDispPV2Bdr.BrushWidth = 3;
         panDisplayScreen.Controls.Add(panDispPV2Bdr);

         // Scale Total Panel
         panDispTotalBdr = new CustPanel2();
         panDispTotalBdr.Name = "panDispTotalBdr";
         panDispTotalBdr.Height = panDispTotal.Height + 6;
         panDispTotalBdr.Width = panDispTotal.Width + 6;
         panDispTotalBdr.Location = new Point(panDispTotal.Left - 3, panDispTotal.Top - 3);
         panDispTotalBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panDispTotalBdr.BrushWidth = 3;
         panDisplayScreen.Controls.Add(panDispTotalBdr);

         // Scale Grand Total Panel
         panDispGrandTotalBdr = new CustPanel2();
         panDispGrandTotalBdr.Name = "panDispGrandTotalBdr";
         panDispGrandTotalBdr.Height = panDispGrandTotal.Height + 6;
         panDispGrandTotalBdr.Width = panDispGrandTotal.Width + 6;
         panDispGrandTotalBdr.Location = new Point(panDispGrandTotal.Left - 3, panDispGrandTotal.Top - 3);
         panDispGrandTotalBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panDispGrandTotalBdr.BrushWidth = 3;
         panDisplayScreen.Controls.Add(panDispGrandTotalBdr);

         // Scale Backlight Panel
         panDispBGBdr = new CustPanel2();
         panDispBGBdr.Name = "panDispBGBdr";
         panDispBGBdr.Height = panDispBG.Height + 6;
         panDispBGBdr.Width = panDispBG.Width + 6;
         panDispBGBdr.Location = new Point(panDispBG.Left - 3, panDispBG.Top - 3);
         panDispBGBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panDispBGBdr.BrushWidth = 3;
         panDisplayScreen.Controls.Add(panDispBGBdr);

         // Upper Display Panel
         panDispUpperBdr = new CustPanel2();
         panDispUpperBdr.Name = "panDispUpperBdr";
         panDispUpperBdr.Height = panDispUpper.Height + 6;
         panDispUpperBdr.Width = panDispUpper.Width + 6;
         panDispUpperBdr.Location = new Point(panDispUpper.Left - 3, panDispUpper.Top - 3);
         panDispUpperBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panDispUpperBdr.BrushWidth = 3;
         panDisplayScreen.Controls.Add(panDispUpperBdr);

         // Time Stamp Panel
         panTagUnitTimeBdr = new CustPanel2();
         panTagUnitTimeBdr.Name = "panTagUnitTimeBdr";
         panTagUnitTimeBdr.Height = panTagUnitTime.Height + 6;
         panTagUnitTimeBdr.Width = panTagUnitTime.Width + 6;
         panTagUnitTimeBdr.Location = new Point(panTagUnitTime.Left - 3, panTagUnitTime.Top - 3);
         panTagUnitTimeBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panTagUnitTimeBdr.BrushWidth = 3;
         panDisplayScreen.Controls.Add(panTagUnitTimeBdr);

         // Lower Display Panel
         panDispLowerBdr = new CustPanel2();
         panDispLowerBdr.Name = "panDispLowerBdr";
         panDispLowerBdr.Height = panDispLower.Height + 6;
         panDispLowerBdr.Width = panDispLower.Width + 6;
         panDispLowerBdr.Location = new Point(panDispLower.Left - 3, panDispLower.Top - 3);
         panDispLowerBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panDispLowerBdr.BrushWidth = 3;
         panDisplayScreen.Controls.Add(panDispLowerBdr);

         // Pulse Output 1 Panel
         panPOut1Bdr = new CustPanel2();
         panPOut1Bdr.Name = "panPOut1Bdr";
         panPOut1Bdr.Height = panPOut1.Height + 6;
         panPOut1Bdr.Width = panPOut1.Width + 6;
         panPOut1Bdr.Location = new Point(panPOut1.Left - 3, panPOut1.Top - 3);
         panPOut1Bdr.BorderColor = Color.FromArgb(0, 109, 179);
         panPOut1Bdr.BrushWidth = 3;
         // Both pulse-output frames go on the pulse-output screen and follow the same
         // 6-pixel-larger, 3-pixel-offset rule.
         panPulseOutScreen.Controls.Add(panPOut1Bdr);

         // Pulse Output 2 Panel
         panPOut2Bdr = new CustPanel2();
         panPOut2Bdr.Name = "panPOut2Bdr";
         panPOut2Bdr.Height = panPOut2.Height + 6;
         panPOut2Bdr.Width = panPOut2.Width + 6;
         panPOut2Bdr.Location = new Point(panPOut2.Left - 3, panPOut2.Top - 3);
         panPOut2Bdr.BorderColor = Color.FromArgb(0, 109, 179);
         panPOut2Bdr.BrushWidth = 3;
         panPulseOutScreen.Controls.Add(panPOut2Bdr);

         // Relay Output 1 Panel
         panRelayOut1Bdr = new CustPanel2();
         panRelayOut1Bdr.Name = "panRelayOut1Bdr";
         panRelayOut1Bdr.Height = panRelayOut1.Height + 6;
         panRelayOut1Bdr.Width = panRelayOut1.Width + 6;
         panRelayOut1Bdr.Location = new Point(panRelayOut1.Left - 3, panRelayOut1.Top - 3);
         panRelayOut1Bdr.BorderColor = Color.FromArgb(0, 109, 179);
         panRelayOut1Bdr.BrushWidth = 3;
         panRelayOutScreen.Controls.Add(panRelayOut1Bdr);

         // Relay Output 2 Panel
         panRelayOut2Bdr = new CustPanel2();
         panRelayOut2Bdr.Name = "panRelayOut2Bdr";
         panRelayOut2Bdr.Height = panRelayOut2.Height + 6;
         panRelayOut2Bdr.Width = panRelayOut2.Width + 6;
         panRelayOut2Bdr.Location = new Point(panRelayOut2.Left - 3, panRelayOut2.Top - 3);
         panRelayOut2Bdr.BorderColor = Color.FromArgb(0, 109, 179);
         panRelayOut2Bdr.BrushWidth = 3;
         panRelayOutScreen.Controls.Add(panRelayOut2Bdr);

         // 4-20 mA mAOutPanel
         panmAOutBdr = new CustPanel2();
         panmAOutBdr.Name = "panmAOutBdr";
         panmAOutBdr.Height = panmAOut.Height + 6;
         panmAOutBdr.Width = panmAOut.Width + 6;
         panmAOutBdr.Location = new Point(panmAOut.Left - 3, panmAOut.Top - 3);
         panmAOutBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panmAOutBdr.BrushWidth = 3;
         // The two 4-20 mA frames belong to pan420mAScreen, the panel that turn-off hides
         // alongside the other screens.
         pan420mAScreen.Controls.Add(panmAOutBdr);


         // 4-20 mA limits Panel
         panmALimitsBdr = new CustPanel2();
         panmALimitsBdr.Name = "panmALimitsBdr";
         panmALimitsBdr.Height = panmALimits.Height + 6;
         panmALimitsBdr.Width = panmALimits.Width + 6;
         panmALimitsBdr.Location = new Point(panmALimits.Left - 3, panmALimits.Top - 3);
         panmALimitsBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panmALimitsBdr.BrushWidth = 3;
         pan420mAScreen.Controls.Add(panmALimitsBdr);


         //Field key commands
         panFuncKeyBdr = new CustPanel2();
         panFuncKeyBdr.Name = "panFuncKeyBdr";
         panFuncKeyBdr.Height = panFuncKey.Height + 6;
         panFuncKeyBdr.Width = panFuncKey.Width + 6;
         panFuncKeyBdr.Location = new Point(panFuncKey.Left - 3, panFuncKey.Top - 3);
         panFuncKeyBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panFuncKeyBdr.BrushWidth = 3;
         // Function keys, log time setup, cutoff and total reset frames are added to the advanced
         // screen.
         panAdvanceScreen.Controls.Add(panFuncKeyBdr);

         //Log Time Setup
         panLogTimeSetupBdr = new CustPanel2();
         panLogTimeSetupBdr.Name = "panLogTimeSetupBdr";
         panLogTimeSetupBdr.Height = panLogTimeSetup.Height + 6;
         panLogTimeSetupBdr.Width = panLogTimeSetup.Width + 6;
         panLogTimeSetupBdr.Location = new Point(panLogTimeSetup.Left - 3, panLogTimeSetup.Top - 3);
         panLogTimeSetupBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panLogTimeSetupBdr.BrushWidth = 3;
         panAdvanceScreen.Controls.Add(panLogTimeSetupBdr);

         //Cutoff
         panCutoffBdr = new CustPanel2();
         panCutoffBdr.Name = "panCutoffBdr";
         panCutoffBdr.Height = panCutoff.Height + 6;
         panCutoffBdr.Width = panCutoff.Width + 6;
         panCutoffBdr.Location = new Point(panCutoff.Left - 3, panCutoff.Top - 3);
         panCutoffBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panCutoffBdr.BrushWidth = 3;
         panAdvanceScreen.Controls.Add(panCutoffBdr);

         //Total Reset
         panTotalResetBdr = new CustPanel2();
         panTotalResetBdr.Name = "panTotalResetBdr";
         panTotalResetBdr.Height = panTotalReset.Height + 6;
         panTotalResetBdr.Width = panTotalReset.Width + 6;
         panTotalResetBdr.Location = new Point(panTotalReset.Left - 3, panTotalReset.Top - 3);
         panTotalResetBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panTotalResetBdr.BrushWidth = 3;
         panAdvanceScreen.Controls.Add(panTotalResetBdr);

         //Backlight
         panBacklightBdr = new CustPanel2();
         panBacklightBdr.Name = "panBacklightBdr";
         panBacklightBdr.Height = panBacklight.Height + 6;
         panBacklightBdr.Width = panBacklight.Width + 6;
         panBacklightBdr.Location = new Point(panBacklight.Left - 3, panBacklight.Top - 3);
         panBacklightBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panBacklightBdr.BrushWidth = 3;
         // The backlight frame is added to panDisplayScreen, not to the advanced screen, so
         // panBacklight has to sit on the display screen for the frame to line up.
         panDisplayScreen.Controls.Add(panBacklightBdr);

         //Battery
         panBatteryBdr = new CustPanel2();
         panBatteryBdr.Name = "panBatteryBdr";
         panBatteryBdr.Height = panBattery.Height + 6;
         panBatteryBdr.Width = panBattery.Width + 6;
         panBatteryBdr.Location = new Point(panBattery.Left - 3, panBattery.Top - 3);
         panBatteryBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panBatteryBdr.BrushWidth = 3;
         // The remaining frames, battery through SafeTouch, all go on the system screen.
         panSystemScreen.Controls.Add(panBatteryBdr);


         //Set Time
         panSetTimeBdr = new CustPanel2();
         panSetTimeBdr.Name = "panSetTimeBdr";
         panSetTimeBdr.Height = panSetTime.Height + 6;
         panSetTimeBdr.Width = panSetTime.Width + 6;
         panSetTimeBdr.Location = new Point(panSetTime.Left - 3, panSetTime.Top - 3);
         panSetTimeBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panSetTimeBdr.BrushWidth = 3;
         panSystemScreen.Controls.Add(panSetTimeBdr);

         //Factory Defaults
         panFactDefsBdr = new CustPanel2();
         panFactDefsBdr.Name = "panFactDefsBdr";
         panFactDefsBdr.Height = panFactDefs.Height + 6;
         panFactDefsBdr.Width = panFactDefs.Width + 6;
         panFactDefsBdr.Location = new Point(panFactDefs.Left - 3, panFactDefs.Top - 3);
         panFactDefsBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panFactDefsBdr.BrushWidth = 3;
         panSystemScreen.Controls.Add(panFactDefsBdr);

         //Factory Use Only
         panFactUseOnlyBdr = new CustPanel2();
         panFactUseOnlyBdr.Name = "panFactUseOnlyBdr";
         panFactUseOnlyBdr.Height = panFactUseOnly.Height + 6;
         panFactUseOnlyBdr.Width = panFactUseOnly.Width + 6;
         panFactUseOnlyBdr.Location = new Point(panFactUseOnly.Left - 3, panFactUseOnly.Top - 3);
         panFactUseOnlyBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panFactUseOnlyBdr.BrushWidth = 3;
         panSystemScreen.Controls.Add(panFactUseOnlyBdr);
         
         //Password
         panPasswordBdr = new CustPanel2();
         panPasswordBdr.Name = "panPasswordBdr";
         panPasswordBdr.Height = panPassword.Height + 6;
         panPasswordBdr.Width = panPassword.Width + 6;
         panPasswordBdr.Location = new Point(panPassword.Left - 3, panPassword.Top - 3);
         panPasswordBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panPasswordBdr.BrushWidth = 3;
         panSystemScreen.Controls.Add(panPasswordBdr);

         //Serial Settngs
         panSerialSettingsBdr = new CustPanel2();
         panSerialSettingsBdr.Name = "panSerialSettingsBdr";
         panSerialSettingsBdr.Height = panSerialSettings.Height + 6;
         panSerialSettingsBdr.Width = panSerialSettings.Width + 6;
         panSerialSettingsBdr.Location = new Point(panSerialSettings.Left - 3, panSerialSettings.Top - 3);
         panSerialSettingsBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panSerialSettingsBdr.BrushWidth = 3;
         panSystemScreen.Controls.Add(panSerialSettingsBdr);

         //FW Version
         panFWVerBdr = new CustPanel2();
         panFWVerBdr.Name = "panFWVerBdr";
         panFWVerBdr.Height = panFWVer.Height + 6;
         panFWVerBdr.Width = panFWVer.Width + 6;
         panFWVerBdr.Location = new Point(panFWVer.Left - 3, panFWVer.Top - 3);
         panFWVerBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panFWVerBdr.BrushWidth = 3;
         panSystemScreen.Controls.Add(panFWVerBdr);

         //SafeTouch
         panSafeTButBdr = new CustPanel2();
         panSafeTButBdr.Name = "panSafeTButBdr";
         panSafeTButBdr.Height = panSafeTBut.Height + 6;
         panSafeTButBdr.Width = panSafeTBut.Width + 6;
         panSafeTButBdr.Location = new Point(panSafeTBut.Left - 3, panSafeTBut.Top - 3);
         panSafeTButBdr.BorderColor = Color.FromArgb(0, 109, 179);
         panSafeTButBdr.BrushWidth = 3;
         panSystemScreen.Controls.Add(panSafeTButBdr);
      }

      ///////////////////////////////////////////////////////////////////////////////
      // These routines manage special enabling/disabling of ctrls

      private void enable_DispRateUnits(bool enableState) 
      {
         // Shows or hides the custom-unit fields for the rate display (name, conversion factor and
         // their labels) by setting Visible, so with false they are removed from view rather than
         // greyed out.
         txtDispRateName.Visible = enableState;
         lblDispRateName.Visible = enableState;
         txtDispRateConvFactor.Visible = enableState;
         lblDispRateConvFactor.Visible = enableState;
         lblDispRateCustUnits.Visible = enableState;
      }

      /// <summary>
      /// Same show/hide pattern as the rate fields, applied to the PV2 custom-unit name and
      /// conversion factor fields.
      /// </summary>
      private void enable_DispPV2Units(bool enableState)
      {
         txtDispPV2Name.Visible = enableState;
         lblDispPV2Name.Visible = enableState;
         txtPV2DispRateConvFactor.Visible = enableState;
         lblPV2DispRateConvFactor.Visible = enableState;
         lblPV2DispRateCustUnits.Visible = enableState;
      }

      /// <summary>
      /// Same show/hide pattern, applied to the total's custom-unit fields.
      /// </summary>
      private void enable_DispTotalUnits(bool enableState)
      {
         txtDispTotalName.Visible = enableState;
         lblDispTotalName.Visible = enableState;
         txtDispTotalConvFactor.Visible = enableState;
         lblDispTotalConvFactor.Visible = enableState;
         lblDispTotalCustUnits.Visible = enableState;
      }

      /// <summary>
      /// Same show/hide pattern, applied to the grand total's custom-unit fields.
      /// </summary>
      private void enable_DispGTotalUnits(bool enableState)
      {
         txtDispGTotalName.Visible = enableState;
         lblDispGTotalName.Visible = enableState;
         txtDispGTotalConvFactor.Visible = enableState;
         lblDispGTotalConvFactor.Visible = enableState;
         lblDispGTotalCustUnits.Visible = enableState;
      }

      /// <summary>
      /// Unlike the display-unit helpers, this uses Enabled, so the two 4-20 mA display/output
      /// point pairs stay on screen but are greyed out when enableState is false.
      /// </summary>
      private void enable_420out(bool enableState) 
      {
         txtmAOutDisp1.Enabled = enableState;
         lblmAOutDisp1.Enabled = enableState;
         txtmAOutOutput1.Enabled = enableState;
         txtmAOutOutput1.Enabled = enableState;
         lblmAOutOutput1mA.Enabled = enableState;

         txtmAOutDisp2.Enabled = enableState;
         lblmAOutDisp2.Enabled = enableState;
         txtmAOutOutput2.Enabled = enableState;
         txtmAOutOutput2.Enabled = enableState;
         lblmAOutOutput2mA.Enabled = enableState;
      }
      /////////////////////////////////////////////////////////////
      private void enable_interval_mode(bool enableState)
      {
         // Setting Checked from code raises the check box's CheckedChanged event whenever the
         // value actually changes, so any handler on it runs as part of this call.
         chkTimeInterval.Checked = enableState;
         dtpLogInterval.Enabled = enableState;
         lblLogTimeIntervalHHMM.Enabled = enableState;
      }

      /// <summary>
      /// Enables or disables one log set-time row, chosen by locIndex in the parallel arrays
      /// chkLogSetTime, dtpLogSetTime, cboLogSetTime and lblLogSetTime; locIndex must be valid for
      /// all four or an IndexOutOfRangeException is thrown.
      /// </summary>
      private void enable_one_log_time(bool enableState, int locIndex)
      {
         bool enableOne = false;

         // The row is enabled only when both the caller allows it and the row's own check box is
         // ticked; for example enableState true with an unticked box leaves the picker, combo and
         // label disabled, and enableState false disables them whatever the box shows.
         if(chkLogSetTime[locIndex].Checked && enableState) enableOne = true;
         dtpLogSetTime[locIndex].Enabled = enableOne;
         cboLogSetTime[locIndex].Enabled = enableOne;
         lblLogSetTime[locIndex].Enabled = enableOne;
      }

      private void enable_manual_total_reset(bool enableState)
      {
      }

      private void enable_auto_total_reset(bool enableState)
      {
      }

      private void enable_total_time_reset(bool enableState)
      {
      }

      /////////////////////////////////////////////////////////////////

      private void enable_manual_Gtotal_reset(bool enableState)
      {
      }

      private void enable_auto_Gtotal_reset(bool enableState)
      {
      }

      private void enable_Gtotal_time_reset(bool enableState)
      {
      }

      //////////////////////////////////////////////////////////////////
      //
      // This returns the currently selected scale disp units.
      //
      //    Format:         String containing disp rate units.
      //

      public string get_scale_disp_label()
      {
         // Gives whatever text the units combo shows, which is an empty string when nothing is
         // selected or typed.
         return cboScaleUnits.Text;
      }

      //////////////////////////////////////////////////////////////////
      //
      // This converts the selected num display points to actual num.
      //
      //    Format:         Selected index plus 2.
      //

      public int get_num_points()
      {
         // Index 0 maps to 2 points and index 3 maps to 5; with no selection SelectedIndex is -1,
         // so the result is 1.
         return cboNumPoints.SelectedIndex + 2;
      }

      ////////////////////////////////////////////////////////////////////////
      //
      // This finds the limits entry whose name matches the passed name.
      //
      //    Format:     locName - control name.
      //
      //    Returns:    local array index, or -1 if not found.
      //
      ////////////////////////////////////////////////////////////////////////

      public int get_limit_index(string locName)
      {
         // Linear search over the limits table in order, so if two entries share a name the first
         // one wins.
         for(int i = 0; i < ValueLimits.Limits.Length; i++)
         {
            // Matching is an exact, case-sensitive string comparison against the control's Name,
            // so renaming a control in the designer without updating its limits entry makes the
            // lookup fail.
            if(ValueLimits.Limits[i].Name == locName)  return i;
         }
         // A -1 result is the signal get_limit uses to report that the control has no limits.
         return -1;
      }

      //////////////////////////////////////////////////////////////////////////////
      //
      // This should get the high and low limits for a given control and
      // convert them to displayed.
      //
      //    Format:     locControl - control whose limits are wanted.
      //
      //    Returns:       highLimit - high limit converted from base.
      //                lowLimit  - low limit converted from base.
      //                returns - true if limits were found for the control
      //
      //////////////////////////////////////////////////////////////////////////////

      public bool get_limit(Control locControl, out double highLimit, out double lowLimit)
      {
         // Finds the control's limits entry through get_limit_index, using the control's Name as
         // the key.
         int limitIndex = get_limit_index(locControl.Name);

         // With no entry both limits come back as 0 and the method returns false, so callers must
         // check the result before using the limits.
         if(limitIndex < 0)
         {
            highLimit = 0;
            lowLimit = 0;
            return false;
         }

         // SigSrc selects how the limits are produced: the four output-source cases read the
         // limits from ScrnSup.SS for that source, the other named sources convert the table's own
         // limits with ScrnSup.conv_from_base, and any other value returns the table limits
         // unchanged.
         switch(ValueLimits.Limits[limitIndex].SigSrc)
         {
            // These are special cases since the app stores limits in one set as hex but the
            // source in another and needs some conversions.
            case "OC1Src":
               // For OC1Src the table entry only selects the source; the high and low values
               // themselves come from ScrnSup.SS at index OC1Src and are converted for that same
               // source. OC2Src, Rly1Src and Rly2Src below work the same way with their own
               // indexes.
               highLimit = ScrnSup.conv_from_base(ScrnSup.SS[ScrnSup.OC1Src].HighLimit, ScrnSup.OC1Src);
               lowLimit = ScrnSup.conv_from_base(ScrnSup.SS[ScrnSup.OC1Src].LowLimit, ScrnSup.OC1Src);
               break;

            case "OC2Src":
               highLimit = ScrnSup.conv_from_base(ScrnSup.SS[ScrnSup.OC2Src].HighLimit, ScrnSup.OC2Src);
               lowLimit = ScrnSup.conv_from_base(ScrnSup.SS[ScrnSup.OC2Src].LowLimit, ScrnSup.OC2Src);
               break;

            case "Rly1Src":
               highLimit = ScrnSup.conv_from_base(ScrnSup.SS[ScrnSup.Rly1Src].HighLimit, ScrnSup.Rly1Src);
               lowLimit = ScrnSup.conv_from_base(ScrnSup.SS[ScrnSup.Rly1Src].LowLimit, ScrnSup.Rly1Src);
               break;

            case "Rly2Src":
                highLimit = ScrnSup.conv_from_base(ScrnSup.SS[ScrnSup.Rly2Src].HighLimit, ScrnSup.Rly2Src);
                lowLimit = ScrnSup.conv_from_base(ScrnSup.SS[ScrnSup.Rly2Src].LowLimit, ScrnSup.Rly2Src);
                break;

            case "RHTSrc":
                // From here down the table entry supplies the limit values, and only the unit
                // conversion depends on the source, here ScrnSup.RHTSrc; the Samp1Src and Samp2Src
                // cases follow the same pattern.
                highLimit = ScrnSup.conv_from_base(ValueLimits.Limits[limitIndex].HighLimit, ScrnSup.RHTSrc);
                lowLimit = ScrnSup.conv_from_base(ValueLimits.Limits[limitIndex].LowLimit, ScrnSup.RHTSrc);
                break;

            case "Samp1Src":
                highLimit = ScrnSup.conv_from_base(ValueLimits.Limits[limitIndex].HighLimit, ScrnSup.Samp1Src);
                lowLimit = ScrnSup.conv_from_base(ValueLimits.Limits[limitIndex].LowLimit, ScrnSup.Samp1Src);
                break;

            case "Samp2Src":
                highLimit = ScrnSup.conv_from_base(ValueLimits.Limits[limitIndex].HighLimit, ScrnSup.Samp2Src);
                lowLimit = ScrnSup.conv_from_base(ValueLimits.Limits[limitIndex].LowLimit, ScrnSup.Samp2Src);
                break;

            case "PV1Src":
               // The process-value and total cases convert with the static ScreenSupport indexes
               // (PV1i, PV2i, Toti, GToti) rather than the ScrnSup instance's source fields.
               highLimit = ScrnSup.conv_from_base(ValueLimits.Limits[limitIndex].HighLimit, ScreenSupport.PV1i);
               lowLimit = ScrnSup.conv_from_base(ValueLimits.Limits[limitIndex].LowLimit, ScreenSupport.PV1i);
               break;

            case "PV2Src":
                highLimit = ScrnSup.conv_from_base(ValueLimits.Limits[limitIndex].HighLimit, ScreenSupport.PV2i);
                lowLimit = ScrnSup.conv_from_base(ValueLimits.Limits[limitIndex].LowLimit, ScreenSupport.PV2i);
                break;

            case "TotalSrc":
                highLimit = ScrnSup.conv_from_base(ValueLimits.Limits[limitIndex].HighLimit, ScreenSupport.Toti);
                lowLimit = ScrnSup.conv_from_base(ValueLimits.Limits[limitIndex].LowLimit, ScreenSupport.Toti);
                break;

            case "GTotalSrc":
                highLimit = ScrnSup.conv_from_base(ValueLimits.Limits[limitIndex].HighLimit, ScreenSupport.GToti);
                lowLimit = ScrnSup.conv_from_base(ValueLimits.Limits[limitIndex].LowLimit, ScreenSupport.GToti);
                break;

            case "BatchLimit":
                // The batch high limit comes from ScrnSup.CF_BatchPresetMax instead of the table,
                // while the low limit comes from the table; both are converted as totals through
                // Toti.
                highLimit = ScrnSup.conv_from_base(ScrnSup.CF_BatchPresetMax, ScreenSupport.Toti);
                lowLimit = ScrnSup.conv_from_base(ValueLimits.Limits[limitIndex].LowLimit, ScreenSupport.Toti);
                break;

            default:
               // Entries with any other SigSrc are returned exactly as stored, with no conversion.
               highLimit = ValueLimits.Limits[limitIndex].HighLimit;
               lowLimit = ValueLimits.Limits[limitIndex].LowLimit;
               break;
         }
         // Every branch above assigns both out values, so a found entry always returns true with
         // both limits set.
         return true;      // Success
      }   // End of get_limit()
   }  // End class
} // End namespace
