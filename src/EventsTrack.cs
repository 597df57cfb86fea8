/*
 * Draws one timeline track for a single sub-device of a linked device: a step grid, a diamond
 * marker per event, and a progress graphic whose form depends on the sub-device kind. Dimmers get
 * a filled level curve, RGB devices colour bands, relays eight on/off strips and serial devices
 * labelled flags. DrawGridFromZero only stores the scroll offset, zoom and step scale and clears
 * IsDrawed. The next Paint rebuilds every GraphicsPath, brush and list from LinkDevice's events
 * and then draws them, so geometry is computed once per change rather than on every repaint.
 * Rebuilt objects live in lists that are disposed and cleared at the start of each rebuild, and
 * SetDMXEventsTrackColors copies the linked device's colours only at the moment it is called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace WindowsFormsApplication1
{
	/// <summary>
	/// Everything the control shows is read from public fields (LinkDevice, DrawedSimpleDevice,
	/// ShowInfos, ShowData) at rebuild or paint time. Changing them shows up only after a repaint.
	/// Changes that affect geometry, such as ShowData or the drawn sub-device, also need IsDrawed
	/// cleared so the paths are rebuilt.
	/// </summary>
	public class EventsTrack : UserControl
	{
		//Max Number of Output Contacts
		private const int OutputContactsCount = 8;
		
		//Draw Pens and Brushes
		private Pen Pen_Grid;
		/// <summary>
		/// Outlines every event diamond; the fill comes from Brush_Selected_Event or
		/// Brush_DeSelected_Event, chosen by the selection flag stored beside each diamond.
		/// </summary>
		private Pen Pen_Event;
		private Brush Brush_Selected_Event;
		private Brush Brush_DeSelected_Event;
		
		/// <summary>
		/// Outlines both the dimmer level polygon and every RGB colour band.
		/// </summary>
		private Pen DMX_Pen_Progression;
		private Brush Dimmer_Brush_Progression;
		
		private Pen Serial_Pen_Progression;
		private Brush Serial_Brush_Progression;
		
		/// <summary>
		/// Used for the device-name box in the top-left corner; Brush_Label_Text also draws the
		/// centred message shown when data is hidden.
		/// </summary>
		private Pen Pen_Label;
		private Brush Brush_Label;
		private Brush Brush_Label_Text;
		
		/// <summary>
		/// Relay strips are painted in two layers: Brush_Closed_Relay_Progression fills each whole
		/// 5-pixel strip, then Brush_Opened_Relay_Progression fills the per-output path on top, so
		/// only the stretches where that output's state is true show the second colour.
		/// </summary>
		private Brush Brush_Opened_Relay_Progression;
		private Brush Brush_Closed_Relay_Progression;
		
		//Graphics paths
		GraphicsPath GridGraph = new GraphicsPath();
		/// <summary>
		/// Closed polygon of the dimmer level over time, rebuilt on each redraw; it is filled and
		/// outlined only when the drawn sub-device is a dimmer.
		/// </summary>
		GraphicsPath Dimmer_Progress_Graph = new GraphicsPath();
		/// <summary>
		/// One path per relay output, allocated once in the constructor and only Reset on each
		/// rebuild, so no entry is null after construction.
		/// </summary>
		GraphicsPath[] ProgressGraphsOutputContacts = new GraphicsPath[OutputContactsCount];
		
		/// <summary>
		/// Selection overlay for the step range given by LinkDevice.SelectZoneFirstStep and
		/// SelectZoneNumberOfStep; the body spans the full height, the header only the top 12
		/// pixels.
		/// </summary>
		GraphicsPath SelectZoneGraph = new GraphicsPath();
		GraphicsPath SelectZoneHeaderGraph = new GraphicsPath();
		
		/// <summary>
		/// Alpha values 64 and 127 keep what lies underneath visible; the header area receives both
		/// fills because it lies inside the body.
		/// </summary>
		Brush Brush_Selection_Body = new SolidBrush(Color.FromArgb(64, 0, 74, 127));
		Brush Brush_Selection_Header = new SolidBrush(Color.FromArgb(127, 0, 127, 127));
		
		/// <summary>
		/// Shaded band marking the uneditable step, filled with a 160-alpha copy of ControlDark; it
		/// stays empty when no such step is set.
		/// </summary>
		GraphicsPath LastStepPath = new GraphicsPath();
		Brush Brush_Last_Uneditable_Step = new SolidBrush(Color.FromArgb(160, SystemColors.ControlDark.R, SystemColors.ControlDark.G, SystemColors.ControlDark.B));
		
		/// <summary>
		/// 1-based index of the sub-device being drawn, used both into LinkDevice.SimpleDevicesList
		/// and into each event's ListOfDeviceState; every use subtracts 1, so it must lie between 1
		/// and those lists' counts.
		/// </summary>
		public int DrawedSimpleDevice = 1;
		/// <summary>
		/// Label text for the top-left box; the rebuild overwrites it for dimmer and RGB
		/// sub-devices only, so for other kinds it keeps its last value.
		/// </summary>
		public string NameOfDrawedSimpleDevice = "";
		
		public ClassDevice LinkDevice; //Device that own Events on Track
		
		public bool IsDrawed; //tell if Draw is needed
		
		/// <summary>
		/// Parallel to ListOfSelectedEventPoint: entry i of each belongs to the same diamond, and
		/// both are cleared together in FreeListOfEventPoint.
		/// </summary>
		private List<GraphicsPath> ListOfEventPoint = new List<GraphicsPath>(); //list of visible Pathes for Event and some informations
		private List<bool> ListOfSelectedEventPoint = new List<bool>();
		
		/// <summary>
		/// Parallel lists: band i is filled with gradient brush i.
		/// </summary>
		private List<GraphicsPath> RGB_List_Of_Progress_Rec = new List<GraphicsPath>(); //list of Progress Rectangles for RGB Events
		private List<LinearGradientBrush> RGB_List_Of_GradientBrush = new List<LinearGradientBrush>(); //list of Brushes for RGB Progress Rectangles
		
		/// <summary>
		/// Five parallel lists for serial flags; index i in each holds the outline, fill brush,
		/// pen, label text and text brush of the same flag, all appended together in
		/// Add_Serial_Progress_Rec.
		/// </summary>
		private List<GraphicsPath> Serial_List_Of_Progress_Rec = new List<GraphicsPath>(); //list of Progress Rectangles for Serial Events
		private List<Brush> Serial_List_Of_Brush = new List<Brush>();
		private List<Pen> Serial_List_Of_Pen = new List<Pen>();
		private List<string> Serial_List_Of_String = new List<string>();
		private List<Brush> Serial_List_Of_String_Brush = new List<Brush>();
		
		//Grid Start
		private int MyFromPosition;
		//Zoom Position
		private int MyHorizontalViewZoom;
		//Grid Step in Real Position
		private double MyStepRef;
		//Grid Sample Rate Reference in Real Position
		private double MySampleRateRef;
		//Grid Minimum spacing in Real Position
		private double MySamplePerPixelMinRef;
		//position of uneditable last Step
		private int MyPositionOfUneditableStep;
		
		/// <summary>
		/// Shared by the serial flag measurements and all text drawing, so label box sizes and flag
		/// widths follow this font.
		/// </summary>
		private Font GraphFont = new Font("Arial", 8.0f);
		/// <summary>
		/// Top-left anchor of the device-name text, matching the (1,1) origin of its background
		/// box.
		/// </summary>
		private Point GraphPoint = new Point(1, 1);
		/// <summary>
		/// Full scale of a DMX level; also used as an opaque alpha when building colours.
		/// </summary>
		private const int MaxDMXValue = 255;
		
		//To Display
		public bool ShowInfos = true; //To Display/Hide on scrren string and color sample for device name displayed, can be used by disabled edit mode.
		public bool ShowData = true; //To Display/Hide on scrren all events and progression
		
		/// <summary>
		/// Scratch result of the latest MeasureString; both Add_Serial_Progress_Rec and the paint
		/// handler overwrite it before use.
		/// </summary>
		private SizeF StringSize;
		
		private System.ComponentModel.IContainer components;
		private ToolStrip toolStrip1;
		
		/// <summary>
		/// LinkDevice is still null here, so SetDMXEventsTrackColors takes the system-colour
		/// branch; the relay paths are allocated so later Reset and CloseFigure calls never meet a
		/// null entry.
		/// </summary>
		public EventsTrack()
		{
			InitializeComponent();
			SetDMXEventsTrackColors();
			DrawedSimpleDevice = 1;
			NameOfDrawedSimpleDevice = "";
			for (int z = 1; z <= OutputContactsCount; z++)
			{
				ProgressGraphsOutputContacts[z - 1] = new GraphicsPath();
			}
		}
		
		/// <summary>
		/// Disposes any existing pens and brushes before replacing them, so it can be called
		/// repeatedly, for example after LinkDevice is assigned. It also sets BackColor, so the
		/// whole control recolours on the next repaint.
		/// </summary>
		public void SetDMXEventsTrackColors()
		{
			if (Pen_Grid != null)
			{
				Pen_Grid.Dispose();
			}
			
			if (Pen_Event != null)
			{
				Pen_Event.Dispose();
			}
			
			if (Brush_Selected_Event != null)
			{
				Brush_Selected_Event.Dispose();
			}
			
			if (Brush_DeSelected_Event != null)
			{
				Brush_DeSelected_Event.Dispose();
			}
			
			if (Dimmer_Brush_Progression != null)
			{
				Dimmer_Brush_Progression.Dispose();
			}
			
			if (DMX_Pen_Progression != null)
			{
				DMX_Pen_Progression.Dispose();
			}
			
			if (Serial_Brush_Progression != null)
			{
				Serial_Brush_Progression.Dispose();
			}
			
			if (Serial_Pen_Progression != null)
			{
				Serial_Pen_Progression.Dispose();
			}
			
			
			if (Brush_Label != null)
			{
				Brush_Label.Dispose();
			}
			
			if (Brush_Label_Text != null)
			{
				Brush_Label_Text.Dispose();
			}
			
			if (Pen_Label != null)
			{
				Pen_Label.Dispose();
			}
			
			if (Brush_Opened_Relay_Progression != null)
			{
				Brush_Opened_Relay_Progression.Dispose();
			}
			
			if (Brush_Closed_Relay_Progression != null)
			{
				Brush_Closed_Relay_Progression.Dispose();
			}
			
			if (LinkDevice != null)
			{
				Pen_Grid = new Pen(LinkDevice.Color5, 1.0f);
				
				this.BackColor = LinkDevice.Color6;
				
				Pen_Event = new Pen(LinkDevice.Color3, 1.0f);
				
				Brush_Selected_Event = new SolidBrush(LinkDevice.Color1);
				Brush_DeSelected_Event = new SolidBrush(LinkDevice.Color4);
				
				// Alpha 80 lets the background show through the dimmer level fill.
				Dimmer_Brush_Progression = new SolidBrush(Color.FromArgb(80, LinkDevice.Color2.R, LinkDevice.Color2.G, LinkDevice.Color2.B));
				DMX_Pen_Progression = new Pen(LinkDevice.Color5, 1.0f);
				
				Serial_Brush_Progression = new SolidBrush(Color.FromArgb(80, LinkDevice.Color2.R, LinkDevice.Color2.G, LinkDevice.Color2.B));
				Serial_Pen_Progression = new Pen(LinkDevice.Color5, 1.0f);
				
				// The label box uses the background colour Color6 at alpha 128, so the text stays
				// readable over grid lines and bands beneath it.
				Brush_Label = new SolidBrush(Color.FromArgb(128, LinkDevice.Color6.R, LinkDevice.Color6.G, LinkDevice.Color6.B));
				Brush_Label_Text = new SolidBrush(LinkDevice.Color5);
				Pen_Label = new Pen(LinkDevice.Color5, 1.0f);
				
				int R, G, B;
				R = LinkDevice.Color4.R;
				G = LinkDevice.Color4.G;
				B = LinkDevice.Color4.B;
				if (R > MaxDMXValue)
				{
					R = MaxDMXValue;
				}
				if (G > MaxDMXValue)
				{
					G = MaxDMXValue;
				}
				if (B > MaxDMXValue)
				{
					B = MaxDMXValue;
				}
				Brush_Opened_Relay_Progression = new SolidBrush(Color.FromArgb(LinkDevice.Color4.A, R, G, B));
				
				// The closed-relay colour is Color5 lightened by 32 per channel and capped at 255:
				// a channel of 240 gives 272, clamped to 255, while 100 gives 132.
				R = LinkDevice.Color5.R + 32;
				G = LinkDevice.Color5.G + 32;
				B = LinkDevice.Color5.B + 32;
				if (R > MaxDMXValue)
				{
					R = MaxDMXValue;
				}
				if (G > MaxDMXValue)
				{
					G = MaxDMXValue;
				}
				if (B > MaxDMXValue)
				{
					B = MaxDMXValue;
				}
				Brush_Closed_Relay_Progression = new SolidBrush(Color.FromArgb(LinkDevice.Color5.A, R, G, B));
			} else
			{
				// Without a linked device every colour falls back to system control colours, and
				// the background is ControlDark lightened by 16 per channel.
				Pen_Grid = new Pen(SystemColors.ControlDarkDark, 1.0f);
				
				this.BackColor = Color.FromArgb(SystemColors.ControlDark.A, SystemColors.ControlDark.R + 16, SystemColors.ControlDark.G + 16, SystemColors.ControlDark.B + 16);
				
				Pen_Event = new Pen(SystemColors.ControlDarkDark, 1.0f);
				
				Brush_Selected_Event = new SolidBrush(SystemColors.Control);
				Brush_DeSelected_Event = new SolidBrush(SystemColors.ControlDark);
				
				Dimmer_Brush_Progression = new SolidBrush(Color.FromArgb(80, SystemColors.ControlDarkDark.R, SystemColors.ControlDarkDark.G, SystemColors.ControlDarkDark.B));
				DMX_Pen_Progression = new Pen(SystemColors.ControlDarkDark, 1.0f);
				
				Serial_Brush_Progression = new SolidBrush(Color.FromArgb(80, SystemColors.ControlDarkDark.R, SystemColors.ControlDarkDark.G, SystemColors.ControlDarkDark.B));
				Serial_Pen_Progression = new Pen(SystemColors.ControlDarkDark, 1.0f);
				
				Brush_Label = new SolidBrush(Color.FromArgb(80, SystemColors.Control.R, SystemColors.Control.G, SystemColors.Control.B));
				Brush_Label_Text = new SolidBrush(SystemColors.ControlDarkDark);
				Pen_Label = new Pen(SystemColors.ControlDarkDark, 1.0f);
				
				Brush_Opened_Relay_Progression = new SolidBrush(SystemColors.Control);
				Brush_Closed_Relay_Progression = new SolidBrush(SystemColors.ControlDark);
				
			}
		}
		
		/// <summary>
		/// Only records the view parameters and clears IsDrawed; the paths are rebuilt lazily in
		/// the next Paint, which supplies the Graphics needed for text measurement. This method
		/// does not request a repaint itself, so the caller must invalidate the control.
		/// aFromPosition is a horizontal scroll offset in pixels, subtracted from every computed x.
		/// </summary>
		public void DrawGridFromZero(int aFromPosition, int aHorizontalViewZoom, double aStepRef, double aSampleRateRef, double aSamplePerPixelMinRef, int aMaxNumOfStep)
		{
			MyFromPosition = aFromPosition;
			MyHorizontalViewZoom = aHorizontalViewZoom;
			MyStepRef = aStepRef;
			MySampleRateRef = aSampleRateRef;
			MySamplePerPixelMinRef = aSamplePerPixelMinRef;
			IsDrawed = false;
			
			// A value of 0 or less means there is no uneditable step, and LastStepPath stays
			// empty.
			MyPositionOfUneditableStep = aMaxNumOfStep;
		}
		
		/// <summary>
		/// Rebuilds all cached geometry for the current view. While LinkDevice is null it does
		/// nothing and the previous paths stay in place. aGraphics is used only to measure serial
		/// labels.
		/// </summary>
		void InternalDrawGridFromZero(System.Drawing.Graphics aGraphics)
		{
			if (LinkDevice != null)
			{
				//Draw Device Name
				if (LinkDevice.SimpleDevicesList[DrawedSimpleDevice - 1] is ClassDeviceDimmer)
				{
					// Channels are printed as three digits, so channel 7 becomes 007; RGB lists
					// its three channel numbers separated by slashes.
					NameOfDrawedSimpleDevice = "Dimmer (" + Convert.ToString(DrawedSimpleDevice) + ") - DMX Channel " + string.Format("{0:D3}", ((ClassDeviceDimmer)LinkDevice.SimpleDevicesList[DrawedSimpleDevice - 1]).Channel);
				}
				if (LinkDevice.SimpleDevicesList[DrawedSimpleDevice - 1] is ClassDeviceRGB)
				{
					NameOfDrawedSimpleDevice = "RGB (" + Convert.ToString(DrawedSimpleDevice) + ") - DMX Channel " + string.Format("{0:D3}", ((ClassDeviceRGB)LinkDevice.SimpleDevicesList[DrawedSimpleDevice - 1]).R) + "/" + string.Format("{0:D3}", ((ClassDeviceRGB)LinkDevice.SimpleDevicesList[DrawedSimpleDevice - 1]).G) + "/" + string.Format("{0:D3}", ((ClassDeviceRGB)LinkDevice.SimpleDevicesList[DrawedSimpleDevice - 1]).B);
				}
				
				//Erase Lists when redraw.
				FreeListOfEventPoint();
				// Each rebuild allocates new paths, brushes and pens into these lists, so the old
				// ones are disposed first.
				Free_RGB_Progress_Graphs();
				Free_Serial_Progress_Graphs();
				
				// The single shared paths are reused through Reset rather than recreated.
				GridGraph.Reset();
				Dimmer_Progress_Graph.Reset();
				LastStepPath.Reset();
				
				for (int z = 1; z <= OutputContactsCount; z++)
				{
					ProgressGraphsOutputContacts[z - 1].Reset();
				}
				
				// Scratch point lists for this rebuild; after the event loop they are clipped to
				// the visible width and turned into paths.
				List<Point> Dimmer_Progress_Points = new List<Point>();
				List<Color> RGB_Progress_Points = new List<Color>();
				List<Point>[] Relays_Progress_Points = new List<Point>[OutputContactsCount];
				for (int z = 1; z <= OutputContactsCount; z++)
				{
					Relays_Progress_Points[z - 1] = new List<Point>();
				}
				
				float MyPositionEvent = 0, MyPositionPrevEvent = 0;
				float MyLastPosition_Y = 0, NextStepMyLastPosition_Y = 0;
				
				// Pixels per step. For example, StepRef 1, SampleRateRef 100, zoom 2 and
				// SamplePerPixelMinRef 5 give 1×100/(2×5) = 10 pixels.
				double LocalStepSize = (MyStepRef * MySampleRateRef) / (MyHorizontalViewZoom * MySamplePerPixelMinRef);
				double LargeLocalStepSize = LocalStepSize;
				// At zoom above 2, grid lines are drawn only every few steps. The factor
				// MyHorizontalViewZoom / 4 uses integer division: with the values above and zoom
				// 8, 5×100/(8×5) = 12.5, times 8/4 = 2, gives 25 pixels between lines; zoom 9 also
				// uses factor 2.
				if (MyHorizontalViewZoom > 2)
				{
					LargeLocalStepSize = (MyStepRef * 5 * MySampleRateRef) / (MyHorizontalViewZoom * MySamplePerPixelMinRef);
					LargeLocalStepSize = LargeLocalStepSize * (MyHorizontalViewZoom / 4);
				}
				
				if (ShowData || LinkDevice.Selected)
				{
					float MyPositionEventGrid;
					float MyPositionIDGrid;
					
					// The uneditable step's screen x is its index times the step size minus the
					// scroll offset, and the shaded figure's width is based on (int)LocalStepSize
					// + 1 pixels from there.
					if (MyPositionOfUneditableStep > 0)
					{
						MyPositionEventGrid = ((int)LocalStepSize + 1);
						MyPositionIDGrid = MyFromPosition;
						MyPositionIDGrid = (float)(MyPositionOfUneditableStep * LocalStepSize) - MyPositionIDGrid;
						
						LastStepPath.AddLine((int)MyPositionIDGrid + MyPositionEventGrid, -1, (int)MyPositionIDGrid, -1);
						LastStepPath.AddLine((int)MyPositionIDGrid, -1, (int)MyPositionIDGrid, this.Height);
						LastStepPath.AddLine((int)MyPositionIDGrid, this.Height, (int)0 + MyPositionEventGrid, this.Height);
						LastStepPath.AddLine((int)MyPositionIDGrid + MyPositionEventGrid, this.Height, (int)MyPositionIDGrid + MyPositionEventGrid, -1);
					}
					LastStepPath.CloseFigure();
					
					int StepFullCount;
					int StepPosition;
					int PosModulo;
					// PosModulo is how far the scroll offset lies past the last grid line. With
					// LargeLocalStepSize 25 and MyFromPosition 60 there are 2 full steps, the line
					// sits at 50, PosModulo is 10, and the first line is drawn at −11, just
					// off-screen.
					StepFullCount = (int)(MyFromPosition / LargeLocalStepSize);
					StepPosition = (int)(LargeLocalStepSize * StepFullCount);

					PosModulo = MyFromPosition - StepPosition;

					MyLastPosition_Y = -1 - PosModulo;
					MyPositionEvent = -1 - PosModulo;
					NextStepMyLastPosition_Y = -1;
					GridGraph.AddLine(MyLastPosition_Y, NextStepMyLastPosition_Y, MyLastPosition_Y, NextStepMyLastPosition_Y);
					// The grid is one continuous square-wave figure. Each pass adds a vertex at
					// the new x on the current edge, flips the edge between y −1 and Height, and
					// adds a vertex at the same x, so consecutive vertices form vertical lines
					// joined by runs along the top and bottom. With Width 200 and spacing 25 the
					// loop runs 9 times, at x = 15, 40 … 215, reaching past the right edge.
					for (int G = 1; G <= (this.Width / LargeLocalStepSize) + 1; G++)
					{
						MyLastPosition_Y = (int)((LargeLocalStepSize * G) - PosModulo);
						MyPositionEvent = MyLastPosition_Y;
						GridGraph.AddLine(MyLastPosition_Y, NextStepMyLastPosition_Y, MyPositionEvent, NextStepMyLastPosition_Y);
						
						MyPositionEvent = MyLastPosition_Y;
						if (NextStepMyLastPosition_Y == -1)
						{
							NextStepMyLastPosition_Y = this.Height;
						} else
						{
							NextStepMyLastPosition_Y = -1;
						}
						GridGraph.AddLine(MyLastPosition_Y, NextStepMyLastPosition_Y, MyPositionEvent, NextStepMyLastPosition_Y);
					}
					// Two final vertices along the bottom row lead back to the first line's x;
					// CloseFigure then joins up to its top, drawing that first vertical line.
					GridGraph.AddLine(MyLastPosition_Y, this.Height - 1, MyLastPosition_Y, this.Height - 1);
					GridGraph.AddLine(-1 - PosModulo, (this.Height - 1), (-1 - PosModulo), (this.Height - 1));
				}
				GridGraph.CloseFigure();
				
				//*** Display Progress Bar
				if (ShowData || LinkDevice.Selected)
				{
					float MyLastPosition_Event;
					float MyActualPosition_Event;
					float MyPrevPosition_Y;
					bool Dimmer_Progress_Graph_IsModified = false;
					
					// Start value for the previous marker's left x, −(From+7). After the +6
					// centring used for RGB bands it is one pixel left of step 0, so the first
					// band with no earlier event begins there.
					MyLastPosition_Event = (-(MyFromPosition + 6 + 1));
					MyLastPosition_Y = 0;
					MyLastPosition_Y = -MyFromPosition;
					MyPositionPrevEvent = MyLastPosition_Y - 1;
					NextStepMyLastPosition_Y = MyPrevPosition_Y = this.Height;
					
					float[] MyRelaysPosition_Event = new float[OutputContactsCount];
					float[] MyRelaysLastPosition_Event = new float[OutputContactsCount];
					float[] MyRelaysNextStepMyLastPosition_Y = new float[OutputContactsCount];
					float[] MyRelaysLastPosition_Y = new float[OutputContactsCount];
					bool[] RelaysGraphModified = new bool[OutputContactsCount];
					
					for (int P = 1; P <= OutputContactsCount; P++)
					{
						MyRelaysPosition_Event[P - 1] = -MyFromPosition;
						MyRelaysLastPosition_Event[P - 1] = MyRelaysPosition_Event[P - 1] - 1;
						// Each relay output O has a 5-pixel strip whose bottom is at y = 6×O (6,
						// 12 … 48); every output starts at its strip bottom, the level of a false
						// state.
						MyRelaysLastPosition_Y[P - 1] = MyRelaysNextStepMyLastPosition_Y[P - 1] = (1 * P) + (5 * P);
						RelaysGraphModified[P - 1] = false;
					}
					
					//point for Dimmer = curent point
					if (LinkDevice.SimpleDevicesList[DrawedSimpleDevice - 1] is ClassDeviceDimmer)
					{
						// The dimmer polygon starts at step 0's x on the bottom edge (y = Height),
						// and its closing points later return to this y.
						Dimmer_Progress_Points.Add(new Point((int)MyLastPosition_Y, (int)NextStepMyLastPosition_Y));
					}
					
					//Color for RGB = Black by default
					Color LocalEventRGBColor = Color.FromArgb(MaxDMXValue, 0, 0, 0);
					
					//Relay put Starting Points List for all Outputs states
					if (LinkDevice.SimpleDevicesList[DrawedSimpleDevice - 1] is ClassDeviceRelay)
					{
						// Every output starts at step 0's x at its strip bottom, so each point
						// list has a first entry for the closing points to copy.
						for (int O = 1; O <= OutputContactsCount; O++)
						{
							Relays_Progress_Points[O - 1].Add(new Point((int)MyRelaysPosition_Event[O - 1], (int)MyRelaysNextStepMyLastPosition_Y[O - 1]));
						}
					}
					
					// The previous point is seeded with the start point, so an event at step 0,
					// which lands on the same pixel, merges into it instead of adding a separate
					// column.
					MyPositionPrevEvent = MyLastPosition_Y;
					MyPrevPosition_Y = NextStepMyLastPosition_Y;
					// RGBPos1 and RGBPos2 are 1-based event indexes, with 0 meaning none.
					int RGBPos1 = 0, RGBPos2 = 0;
					for (int P = 1; P <= OutputContactsCount; P++)
					{
						MyRelaysLastPosition_Event[P - 1] = MyRelaysPosition_Event[P - 1];
						MyRelaysLastPosition_Y[P - 1] = MyRelaysNextStepMyLastPosition_Y[P - 1];
					}
					
					//For draw when event is in visible area.
					for (int I = 1; I <= LinkDevice.ListOfEvents.Count; I++)
					{
						// Absolute pixel x of the event's step before scrolling; the later steps
						// subtract MyFromPosition or compare against it.
						MyActualPosition_Event = Convert.ToSingle(LinkDevice.ListOfEvents[I - 1].Position * LocalStepSize);
						if (LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1] is ClassEventDimmer)
						{
							//Shift All by + Shift value (Shift is 50% of Step)
							if (LinkDevice.ListOfEvents[I - 1].Position == 0)
							{
								// Step-0 events are not shifted, so they sit on the start point's
								// pixel and only set the first column's level. A later event moves
								// to the middle of its step column: step 3 at 10 px per step and
								// offset 0 lands at 30 + 5 = 35.
								MyLastPosition_Y = Convert.ToSingle(MyActualPosition_Event - (MyFromPosition));
							} else
							{
								MyLastPosition_Y = Convert.ToSingle(MyActualPosition_Event - (MyFromPosition) + (int)(LocalStepSize / 2));
							}
							// Level to y: Value 255 maps to y 0 at the top, Value 0 to Height − 2,
							// with linear scaling between.
							NextStepMyLastPosition_Y = this.Height - 2 - ((ClassEventDimmer)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).Value * (this.Height - 2) / MaxDMXValue;
							// Events are compared at whole-pixel resolution, so points are emitted
							// at most once per pixel column.
							if ((int)MyPositionPrevEvent != (int)MyLastPosition_Y)
							{
								// If earlier events collapsed onto the previous pixel, that pixel
								// is emitted first with the latest of their levels, so the curve
								// leaves the column at its final level.
								if (Dimmer_Progress_Graph_IsModified)
								{
									Dimmer_Progress_Points.Add(new Point((int)MyPositionPrevEvent, (int)MyPrevPosition_Y));
								}
								// EP_NONE holds the old level until this x and then jumps; other
								// progress types connect straight from the previous point, a
								// linear ramp. From (10, 62) to an event at (30, 0), EP_NONE adds
								// (30, 62) then (30, 0), any other type only (30, 0).
								if (((ClassEventDimmer)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).EventProgress == TypesOfEventProgress.EP_NONE)
								{
									Dimmer_Progress_Points.Add(new Point((int)MyLastPosition_Y, (int)MyPrevPosition_Y));
								}
								Dimmer_Progress_Points.Add(new Point((int)MyLastPosition_Y, (int)NextStepMyLastPosition_Y));
								MyPositionPrevEvent = MyLastPosition_Y;
								MyPrevPosition_Y = NextStepMyLastPosition_Y;
								//Modification of bitmap fla` clear
								Dimmer_Progress_Graph_IsModified = false;
							} else
							{
								// Same pixel as the previous event: only this level is remembered
								// and the column marked pending. The next distinct event writes it
								// out, or it is written right here when this is the last event.
								MyPrevPosition_Y = NextStepMyLastPosition_Y;
								Dimmer_Progress_Graph_IsModified = true;
								if (I == LinkDevice.ListOfEvents.Count)
								{
									if (((ClassEventDimmer)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).EventProgress == TypesOfEventProgress.EP_NONE)
									{
										Dimmer_Progress_Points.Add(new Point((int)MyLastPosition_Y, (int)MyPrevPosition_Y));
									}
									Dimmer_Progress_Points.Add(new Point((int)MyLastPosition_Y, (int)NextStepMyLastPosition_Y));
								}
							}
						}
						// Relay events use the same pixel merging as dimmers, once per output, but
						// always as steps: each distinct pixel adds (x, old level) and then (x,
						// new level).
						if (LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1] is ClassEventRelay)
						{
							for (int O = 1; O <= OutputContactsCount; O++)
							{
								//Shift All by + Shift value (Shift is 50% of Step)
								if (LinkDevice.ListOfEvents[I - 1].Position == 0)
								{
									MyRelaysPosition_Event[O - 1] = Convert.ToSingle(MyActualPosition_Event - (MyFromPosition));
								} else
								{
									MyRelaysPosition_Event[O - 1] = Convert.ToSingle(MyActualPosition_Event - (MyFromPosition) + (int)(LocalStepSize / 2));
								}
								// A true output raises its level to the strip top, 6×O − 5; false
								// keeps it at the strip bottom, 6×O. For output 2 that is y 7
								// against y 12.
								if (((ClassEventRelay)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).GetOutputsState((byte)O))
								{
									MyRelaysNextStepMyLastPosition_Y[O - 1] = 1 * O + 5.0f * O - 5;
								} else
								{
									MyRelaysNextStepMyLastPosition_Y[O - 1] = 1 * O + 5.0f * O;
								}
								if ((int)MyRelaysLastPosition_Event[O - 1] != (int)MyRelaysPosition_Event[O - 1])
								{
									//List of All Relays Modified.
									if (RelaysGraphModified[O - 1])
									{
										Relays_Progress_Points[O - 1].Add(new Point((int)MyRelaysLastPosition_Event[O - 1], (int)MyRelaysLastPosition_Y[O - 1]));
									}
									Relays_Progress_Points[O - 1].Add(new Point((int)MyRelaysPosition_Event[O - 1], (int)MyRelaysLastPosition_Y[O - 1]));
									Relays_Progress_Points[O - 1].Add(new Point((int)MyRelaysPosition_Event[O - 1], (int)MyRelaysNextStepMyLastPosition_Y[O - 1]));
									
									MyRelaysLastPosition_Event[O - 1] = MyRelaysPosition_Event[O - 1];
									MyRelaysLastPosition_Y[O - 1] = MyRelaysNextStepMyLastPosition_Y[O - 1];
									
									//Modification of bitmap fla` clear
									RelaysGraphModified[O - 1] = false;
								} else
								{
									// Collapsed relay event: the new level is kept, and for the
									// last event the pending step is flushed at once because no
									// later event will.
									MyRelaysLastPosition_Y[O - 1] = MyRelaysNextStepMyLastPosition_Y[O - 1];
									
									//Modification of bitmap fla` set
									RelaysGraphModified[O - 1] = true;
									//Last Relays Position
									if (I == LinkDevice.ListOfEvents.Count)
									{
										Relays_Progress_Points[O - 1].Add(new Point((int)MyRelaysPosition_Event[O - 1], (int)MyRelaysLastPosition_Y[O - 1]));
										Relays_Progress_Points[O - 1].Add(new Point((int)MyRelaysPosition_Event[O - 1], (int)MyRelaysNextStepMyLastPosition_Y[O - 1]));
									}
								}
							}
						}
						
						//Save PosIndexBefore
						if (MyActualPosition_Event - LocalStepSize <= MyFromPosition + this.Width)
						{
							// RGBPos1 ends as the last event whose column start lies no further
							// right than the right edge. With Width 200, offset 0, 10 px steps and
							// events at steps 5, 15 and 25 (x 50, 150, 250), the column starts are
							// 40, 140 and 240, so RGBPos1 = 2.
							RGBPos1 = I;
						}
						//Keep first event before Visible area if The PosIndex = 0
						if (MyActualPosition_Event - LocalStepSize > MyFromPosition + this.Width && RGBPos2 == 0)
						{
							// RGBPos2 is the first event past the right edge, index 3 in that
							// example; together the two bound the last RGB band, which is drawn
							// after the loop.
							RGBPos2 = I;
						}
						
						//Draw Event only if visible and keep Position for Progression.
						if (MyActualPosition_Event >= MyFromPosition - LocalStepSize && MyActualPosition_Event - LocalStepSize <= MyFromPosition + this.Width)
						{
							// Visible means within one step of either edge. The x is converted to
							// screen space and moved to the column middle minus 6, the left corner
							// of the 12-pixel-wide diamond.
							MyActualPosition_Event -= MyFromPosition;
							MyActualPosition_Event = MyActualPosition_Event + (int)(LocalStepSize / 2) - 6;
							// Only one diamond is drawn per pixel column; events that round to the
							// same x share it.
							if ((int)MyLastPosition_Event != (int)MyActualPosition_Event)
							{
								AddEventPoint(MyActualPosition_Event, this.Height - 15, LinkDevice.ListOfEvents[I - 1].Selected);
								
								if (LinkDevice.SimpleDevicesList[DrawedSimpleDevice - 1] is ClassDeviceSerial && LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1] is ClassEventSerial)
								{
									// The flag shows the command ID as three digits. If a command
									// of the serial device has that ID, its colour fills the flag
									// and the text turns white; otherwise Color5 and Color6 are
									// used.
									byte aID = ((ClassEventSerial)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).ID;
									string CommandString = string.Format("{0:D3}", aID);
									Color aColor = LinkDevice.Color5;
									Color aBGColor = LinkDevice.Color6;
									foreach (ClassSerialCommand aCommand in ((ClassDeviceSerial)LinkDevice.SimpleDevicesList[DrawedSimpleDevice - 1]).Commands)
									{
										if (aCommand.ID == aID)
										{
											CommandString = string.Format("{0:D3}", aID);
											aColor = aCommand.Color;
											aBGColor = Color.White;
										}
									}
									Add_Serial_Progress_Rec(MyActualPosition_Event, this.Height - 15, aColor, aBGColor, CommandString, aGraphics);
								}
								
								//Color Event Progress For a RGB
								if (LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1] is ClassEventRGB)
								{
									// A step-0 event has no predecessor, so the running colour is
									// reset to its own colour and its band comes out flat.
									if (LinkDevice.ListOfEvents[I - 1].Position == 0)
									{
										//local var clear color @startup
										LocalEventRGBColor = Color.FromArgb(MaxDMXValue, ((ClassEventRGB)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).RValue, ((ClassEventRGB)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).GValue, ((ClassEventRGB)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).BValue);
									}
									// The band runs from the previous marker's centre (+6) to this
									// one's, and LocalEventRGBColor still holds the previous
									// event's colour. EP_LINEAR fades from that colour to this
									// event's colour; any other type fills it flat with the
									// previous colour.
									switch (((ClassEventRGB)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).EventProgress)
									{
										case TypesOfEventProgress.EP_NONE:
											Add_RGB_Progress_Rec(MyActualPosition_Event + 6, MyLastPosition_Event + 6, LocalEventRGBColor, LocalEventRGBColor);
											break;
										case TypesOfEventProgress.EP_LINEAR:
											Add_RGB_Progress_Rec(MyActualPosition_Event + 6, MyLastPosition_Event + 6, LocalEventRGBColor, Color.FromArgb(MaxDMXValue, ((ClassEventRGB)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).RValue, ((ClassEventRGB)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).GValue, ((ClassEventRGB)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).BValue));
											break;
										default:
											Add_RGB_Progress_Rec(MyActualPosition_Event + 6, MyLastPosition_Event + 6, LocalEventRGBColor, LocalEventRGBColor);
											break;
									}
								}
								MyLastPosition_Event = MyActualPosition_Event;
							} else
							{
								//Later add same event with selected state
								if (ListOfSelectedEventPoint.Count > 0)
								{
									// A collapsed event draws no new diamond; the latest of them
									// decides whether the shared diamond shows as selected.
									ListOfSelectedEventPoint[ListOfSelectedEventPoint.Count - 1] = LinkDevice.ListOfEvents[I - 1].Selected;
								}
							}
							// After drawing, the running colour becomes this event's colour for
							// the next band.
							if (LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1] is ClassEventRGB)
							{
								LocalEventRGBColor = Color.FromArgb(MaxDMXValue, ((ClassEventRGB)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).RValue, ((ClassEventRGB)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).GValue, ((ClassEventRGB)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).BValue);
							}
						} else if(LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1] is ClassEventRGB) {
							// Off-screen RGB events still move the band start and the running
							// colour, so the first visible band begins at its off-screen
							// predecessor rather than at step 0.
							MyLastPosition_Event = MyActualPosition_Event - MyFromPosition;
							MyLastPosition_Event = MyLastPosition_Event + (int)(LocalStepSize / 2) - 6;
							LocalEventRGBColor = Color.FromArgb(MaxDMXValue, ((ClassEventRGB)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).RValue, ((ClassEventRGB)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).GValue, ((ClassEventRGB)LinkDevice.ListOfEvents[I - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).BValue);
						}
					}
					
					if (LinkDevice.SimpleDevicesList[DrawedSimpleDevice - 1] is ClassDeviceDimmer)
					{
						//Last pixel for dimmer = Current Dimmer Value.
						Dimmer_Progress_Points.Add(new Point(Width, Dimmer_Progress_Points[Dimmer_Progress_Points.Count - 1].Y));
						// The dimmer polygon is closed by carrying the last level to the right
						// edge, dropping to the first point's y (the bottom), and returning to x
						// 0.
						Dimmer_Progress_Points.Add(new Point(Width, Dimmer_Progress_Points[0].Y));
						Dimmer_Progress_Points.Add(new Point(0, Dimmer_Progress_Points[0].Y));
						
						bool AddY1 = false;
						bool AddY2 = false;
						
						// Clips the point list to 0..Width while keeping the nearest point on each
						// side, so edge segments keep their true slope. The first point at x ≥ 0
						// is preceded by the last point left of it, and only the first point
						// beyond Width is kept; points further out are dropped.
						for (int P = 1; P <= Dimmer_Progress_Points.Count; P++)
						{
							if (Dimmer_Progress_Points[P - 1].X >= 0 && !AddY1)
							{
								if (P > 1)
								{
									Dimmer_Progress_Graph.AddLine(Dimmer_Progress_Points[P - 2].X, Dimmer_Progress_Points[P - 2].Y, Dimmer_Progress_Points[P - 2].X, Dimmer_Progress_Points[P - 2].Y);
								}
								AddY1 = true;
							}
							if (Dimmer_Progress_Points[P - 1].X >= 0)
							{
								if (Dimmer_Progress_Points[P - 1].X <= this.Width)
								{
									Dimmer_Progress_Graph.AddLine(Dimmer_Progress_Points[P - 1].X, Dimmer_Progress_Points[P - 1].Y, Dimmer_Progress_Points[P - 1].X, Dimmer_Progress_Points[P - 1].Y);
								}
							}
							if (Dimmer_Progress_Points[P - 1].X > this.Width && !AddY2)
							{
								if (P < Dimmer_Progress_Points.Count)
								{
									Dimmer_Progress_Graph.AddLine(Dimmer_Progress_Points[P - 1].X, Dimmer_Progress_Points[P - 1].Y, Dimmer_Progress_Points[P - 1].X, Dimmer_Progress_Points[P - 1].Y);
								}
								AddY2 = true;
							}
						}
					}
					// Last band: it starts at event RGBPos1 (or one pixel left of step 0 when
					// there is none) and ends at the first event beyond the right edge, or at
					// Width when there is none. In the earlier example it spans from step 15's
					// centre to step 25's.
					if (LinkDevice.SimpleDevicesList[DrawedSimpleDevice - 1] is ClassDeviceRGB)
					{
						float RGBX1, RGBX2;
						Color RGBC1 = Color.FromArgb(MaxDMXValue, 0, 0, 0), RGBC2 = Color.FromArgb(MaxDMXValue, 0, 0, 0);
						
						if (RGBPos2 != 0)
						{
							RGBX1 = Convert.ToSingle(LinkDevice.ListOfEvents[RGBPos2 - 1].Position * LocalStepSize);
							RGBX1 = RGBX1 - MyFromPosition;
							RGBX1 = RGBX1 + (int)(LocalStepSize / 2) - 6;
							
							RGBC1 = Color.FromArgb(MaxDMXValue, ((ClassEventRGB)LinkDevice.ListOfEvents[RGBPos2 - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).RValue, ((ClassEventRGB)LinkDevice.ListOfEvents[RGBPos2 - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).GValue, ((ClassEventRGB)LinkDevice.ListOfEvents[RGBPos2 - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).BValue);
						} else
						{
							RGBX1 = this.Width;
						}
						
						if (RGBPos1 != 0)
						{
							RGBX2 = Convert.ToSingle(LinkDevice.ListOfEvents[RGBPos1 - 1].Position * LocalStepSize);
							RGBX2 = RGBX2 - MyFromPosition;
							RGBX2 = RGBX2 + (int)(LocalStepSize / 2) - 6;
							
							RGBC2 = Color.FromArgb(MaxDMXValue, ((ClassEventRGB)LinkDevice.ListOfEvents[RGBPos1 - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).RValue, ((ClassEventRGB)LinkDevice.ListOfEvents[RGBPos1 - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).GValue, ((ClassEventRGB)LinkDevice.ListOfEvents[RGBPos1 - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).BValue);
						} else
						{
							RGBX2 = -(MyFromPosition + 6 + 1);
						}
						
						TypesOfEventProgress aTypesOfEventProgress = TypesOfEventProgress.EP_NONE;
						if (RGBPos2 != 0)
						{
							aTypesOfEventProgress = ((ClassEventRGB)LinkDevice.ListOfEvents[RGBPos2 - 1].ListOfDeviceState[DrawedSimpleDevice - 1]).EventProgress;
						}
						// The band starts in RGBPos1's colour; only if the first off-screen event
						// uses EP_LINEAR does it fade to that event's colour, otherwise it stays
						// flat.
						switch (aTypesOfEventProgress)
						{
							case TypesOfEventProgress.EP_NONE:
								Add_RGB_Progress_Rec(RGBX1 + 6, RGBX2 + 6, RGBC2, RGBC2);
								break;
							case TypesOfEventProgress.EP_LINEAR:
								Add_RGB_Progress_Rec(RGBX1 + 6, RGBX2 + 6, RGBC2, RGBC1);
								break;
							default:
								Add_RGB_Progress_Rec(RGBX1 + 6, RGBX2 + 6, RGBC2, RGBC2);
								break;
						}
					}
					
					if (LinkDevice.SimpleDevicesList[DrawedSimpleDevice - 1] is ClassDeviceRelay)
					{
						List<Point> RelaysPoints = null;
						
						for (int O = 1; O <= OutputContactsCount; O++)
						{
							// Same closing as the dimmer: the last level is extended to Width,
							// drops to the strip bottom taken from the first point, and returns to
							// x 0.
							RelaysPoints = Relays_Progress_Points[O - 1];
							RelaysPoints.Add(new Point(Width, RelaysPoints[RelaysPoints.Count - 1].Y));
							RelaysPoints.Add(new Point(Width, RelaysPoints[0].Y));
							RelaysPoints.Add(new Point(0, RelaysPoints[0].Y));
						}
						
						// Same clipping as the dimmer polygon, applied to each output's list and
						// written into that output's own path.
						for (int O = 1; O <= OutputContactsCount; O++)
						{
							bool AddY1 = false;
							bool AddY2 = false;
							
							RelaysPoints = Relays_Progress_Points[O - 1];
							for (int P = 1; P <= RelaysPoints.Count; P++)
							{
								if (RelaysPoints[P - 1].X >= 0 && !AddY1)
								{
									if (P > 1)
									{
										ProgressGraphsOutputContacts[O - 1].AddLine(RelaysPoints[P - 2].X, RelaysPoints[P - 2].Y, RelaysPoints[P - 2].X, RelaysPoints[P - 2].Y);
									}
									AddY1 = true;
								}
								if (RelaysPoints[P - 1].X >= 0)
								{
									if (RelaysPoints[P - 1].X <= Width)
									{
										ProgressGraphsOutputContacts[O - 1].AddLine(RelaysPoints[P - 1].X, RelaysPoints[P - 1].Y, RelaysPoints[P - 1].X, RelaysPoints[P - 1].Y);
									}
								}
								if (RelaysPoints[P - 1].X > Width && !AddY2)
								{
									if (P < RelaysPoints.Count)
									{
										ProgressGraphsOutputContacts[O - 1].AddLine(RelaysPoints[P - 1].X, RelaysPoints[P - 1].Y, RelaysPoints[P - 1].X, RelaysPoints[P - 1].Y);
									}
									AddY2 = true;
								}
							}
						}
					}
				}
				
				//Close Progress graphs path
				Dimmer_Progress_Graph.CloseFigure();
				// Paths are closed even when nothing was added because ShowData was off.
				for (int O = 1; O <= OutputContactsCount; O++)
				{
					ProgressGraphsOutputContacts[O - 1].CloseFigure();
				}
				
				// The selection uses the unshifted step size and the same scroll offset, so zone
				// edges fall on step boundaries rather than on column centres.
				InternalDrawSelectZone(LinkDevice.SelectZoneFirstStep, LinkDevice.SelectZoneNumberOfStep, LocalStepSize, MyFromPosition);
			}
		}
		
		//List of events Points
		void FreeListOfEventPoint()
		{
			// Disposes each diamond path, then clears both parallel lists together so their
			// lengths stay equal.
			for (int I = 1; I <= ListOfEventPoint.Count; I++)
			{
				ListOfEventPoint[I - 1].Dispose();
			}
			ListOfEventPoint.Clear();
			ListOfSelectedEventPoint.Clear();
		}
		
		//List of RGB Progress and gradient
		void Free_RGB_Progress_Graphs()
		{
			// Paths and brushes are disposed before clearing because a new set is allocated on
			// every rebuild.
			for (int I = 1; I <= RGB_List_Of_Progress_Rec.Count; I++)
			{
				RGB_List_Of_Progress_Rec[I - 1].Dispose();
			}
			RGB_List_Of_Progress_Rec.Clear();
			
			for (int I = 1; I <= RGB_List_Of_GradientBrush.Count; I++)
			{
				RGB_List_Of_GradientBrush[I - 1].Dispose();
			}
			RGB_List_Of_GradientBrush.Clear();
		}
		
		//List of Serial Progress and text to display
		void Free_Serial_Progress_Graphs()
		{
			// The label strings need no disposal; every other list holds GDI objects and is
			// disposed item by item.
			for (int I = 1; I <= Serial_List_Of_Progress_Rec.Count; I++)
			{
				Serial_List_Of_Progress_Rec[I - 1].Dispose();
			}
			Serial_List_Of_Progress_Rec.Clear();
			for (int I = 1; I <= Serial_List_Of_Brush.Count; I++)
			{
				Serial_List_Of_Brush[I - 1].Dispose();
			}
			Serial_List_Of_Brush.Clear();
			for (int I = 1; I <= Serial_List_Of_Pen.Count; I++)
			{
				Serial_List_Of_Pen[I - 1].Dispose();
			}
			Serial_List_Of_Pen.Clear();
			Serial_List_Of_String.Clear();
			for (int I = 1; I <= Serial_List_Of_String_Brush.Count; I++)
			{
				Serial_List_Of_String_Brush[I - 1].Dispose();
			}
			Serial_List_Of_String_Brush.Clear();
		}
		
		/// <summary>
		/// Builds a diamond 12 pixels wide and high with its left corner at (PosX, PosY+6). The
		/// caller passes Height − 15, so on a 64-pixel control it spans y 49 to 61. The selection
		/// flag is stored at the same index.
		/// </summary>
		void AddEventPoint(float PosX, float PosY, bool IsSelected)
		{
			ListOfEventPoint.Add(new GraphicsPath());
			ListOfSelectedEventPoint.Add(IsSelected);
			GraphicsPath CurrentEventPoint;
			
			CurrentEventPoint = ListOfEventPoint[ListOfEventPoint.Count - 1];
			CurrentEventPoint.Reset();
			
			CurrentEventPoint.AddLine(PosX, PosY + 6, PosX + 6, PosY);
			CurrentEventPoint.AddLine(PosX + 6, PosY, PosX + 12, PosY + 6);
			CurrentEventPoint.AddLine(PosX + 12, PosY + 6, PosX + 6, PosY + 12);
			CurrentEventPoint.AddLine(PosX + 6, PosY + 12, PosX, PosY + 6);
			CurrentEventPoint.CloseFigure();
			
		}
		
		/// <summary>
		/// Builds a flag: a rectangle the size of the measured text, sitting just above PosY with
		/// its left edge at the marker centre (PosX + 6), plus a pole line from its top down to
		/// PosY − 1. aFlagColor fills and outlines it, and aStringColor draws the text.
		/// </summary>
		void Add_Serial_Progress_Rec(float PosX, float PosY, Color aFlagColor, Color aStringColor, string aCommandString, System.Drawing.Graphics aGraphics)
		{
			Serial_List_Of_Progress_Rec.Add(new GraphicsPath());
			GraphicsPath CurrentProgressRec;
			
			CurrentProgressRec = Serial_List_Of_Progress_Rec[Serial_List_Of_Progress_Rec.Count - 1];
			CurrentProgressRec.Reset();
			
			StringSize = aGraphics.MeasureString(aCommandString, GraphFont);
			const int shift = 1;
			CurrentProgressRec.AddRectangle(new System.Drawing.RectangleF(PosX + 6, PosY - ((int)StringSize.Height + shift), StringSize.Width, StringSize.Height));
			CurrentProgressRec.AddLine(PosX + 6, PosY - ((int)StringSize.Height + shift), PosX + 6, PosY - 1);
			CurrentProgressRec.CloseFigure();
			
			Serial_List_Of_Brush.Add(new SolidBrush(aFlagColor));
			Serial_List_Of_Pen.Add(new Pen(aFlagColor));
			Serial_List_Of_String.Add(aCommandString);
			Serial_List_Of_String_Brush.Add(new SolidBrush(aStringColor));
		}
		
		/// <summary>
		/// The callers pass the band's right end as PosX1 and its left end as PosX2; aColor1
		/// appears at the left and aColor2 at the right. MyWidth is therefore negative, and RX1,
		/// GX1 and BX1 are the colour change per pixel along it.
		/// </summary>
		void Add_RGB_Progress_Rec(float PosX1, float PosX2, Color aColor1, Color aColor2)
		{
			int R, G, B;
			int RX, GX, BX;
			
			Color MyColor1, MyColor2;
			
			RGB_List_Of_Progress_Rec.Add(new GraphicsPath());
			GraphicsPath CurrentProgressRec;
			
			CurrentProgressRec = RGB_List_Of_Progress_Rec[RGB_List_Of_Progress_Rec.Count - 1];
			CurrentProgressRec.Reset();

			//Drawing Rectangle
			float MyWidth = PosX2 - PosX1;
			RX = aColor1.R - aColor2.R;
			GX = aColor1.G - aColor2.G;
			BX = aColor1.B - aColor2.B;
			float RX1 = RX / MyWidth;
			float GX1 = GX / MyWidth;
			float BX1 = BX / MyWidth;
			
			float LeftBlade, RightBlade;
			// Far ends are clamped to 32 pixels beyond either edge, and the end colours are
			// re-interpolated so the visible part keeps the same gradient. With PosX2 −132, PosX1
			// 68, red 0 on the left and 200 on the right, MyWidth is −200 and RX1 is 1; the left
			// end moves to −32 and its red becomes 0 − 1×(−132 + 32) = 100, halfway along.
			if (PosX2 < -32)
			{
				LeftBlade = -32;
			} else
			{
				LeftBlade = PosX2;
			}
			if (PosX1 > this.Width + 32)
			{
				RightBlade = this.Width + 32;
			} else
			{
				RightBlade = PosX1;
			}
			
			R = (byte)(aColor1.R - RX1 * (PosX2 - LeftBlade)); //Linear Gradient Right to Left left color
			G = (byte)(aColor1.G - GX1 * (PosX2 - LeftBlade)); //Linear Gradient Right to Left left color
			B = (byte)(aColor1.B - BX1 * (PosX2 - LeftBlade)); //Linear Gradient Right to Left left color
			
			int R3, G3, B3;
			// The right colour is interpolated the same way back from aColor2; an unclamped end
			// keeps its original colour exactly.
			R3 = (byte)(aColor2.R + RX1 * (RightBlade - PosX1)); //Linear Gradient Right to Left right color
			G3 = (byte)(aColor2.G + GX1 * (RightBlade - PosX1)); //Linear Gradient Right to Left right color
			B3 = (byte)(aColor2.B + BX1 * (RightBlade - PosX1)); //Linear Gradient Right to Left right color
			
			MyColor1 = Color.FromArgb(MaxDMXValue, R, G, B);
			MyColor2 = Color.FromArgb(MaxDMXValue, R3, G3, B3);
			
			// The band covers the full height from y −1; the gradient runs horizontally, so only
			// its x range decides the colours.
			CurrentProgressRec.AddRectangle(new RectangleF(LeftBlade, -1, RightBlade - LeftBlade, this.Height));
			CurrentProgressRec.CloseFigure();
			RGB_List_Of_GradientBrush.Add(new LinearGradientBrush(new RectangleF(LeftBlade, -1, RightBlade - LeftBlade, this.Height - 16), MyColor1, MyColor2, LinearGradientMode.Horizontal));
		}
		
		/// <summary>
		/// FirstStep is 1-based. With 10 px steps, offset 0, FirstStep 3 and NumberOfStep 2, the
		/// zone spans x 20 to 40, that is steps 3 and 4. Zero or negative values leave both paths
		/// empty. The parameter MyFromPosition hides the field of the same name.
		/// </summary>
		void InternalDrawSelectZone(int FirstStep, int NumberOfStep, double OriginalGridStep, int MyFromPosition)
		{
			SelectZoneGraph.Reset();
			SelectZoneHeaderGraph.Reset();
			if (NumberOfStep > 0 && FirstStep > 0)
			{
				FirstStep--;
				float X1, X2, Y;
				X1 = (int)(OriginalGridStep * FirstStep - MyFromPosition);
				X2 = (int)(OriginalGridStep * (FirstStep + NumberOfStep) - MyFromPosition);
				Y = this.Height;
				
				// X1 is held at the grid path's left bound and X2 at one step past its right
				// bound; this relies on GridGraph being rebuilt earlier in the same pass.
				if (X1 < GridGraph.GetBounds().X)
				{
					X1 = GridGraph.GetBounds().X;
				}
				if (X2 > GridGraph.GetBounds().Right + OriginalGridStep)
				{
					X2 = GridGraph.GetBounds().Right + (float)OriginalGridStep;
				}
				
				// After clipping, a zone lying entirely off one side can end with X2 ≤ X1 and is
				// skipped.
				if (X2 > X1)
				{
					SelectZoneGraph.AddLine(X1, 0, X2, 0);
					SelectZoneGraph.AddLine(X2, 0, X2, Y);
					SelectZoneGraph.AddLine(X2, Y, X1, Y);
					SelectZoneGraph.AddLine(X1, Y, X1, 0);
					
					SelectZoneHeaderGraph.AddLine(X1, 0, X2, 0);
					SelectZoneHeaderGraph.AddLine(X2, 0, X2, 12);
					SelectZoneHeaderGraph.AddLine(X2, 12, X1, 12);
					SelectZoneHeaderGraph.AddLine(X1, 12, X1, 0);
				}
			}
			
			SelectZoneGraph.CloseFigure();
			SelectZoneHeaderGraph.CloseFigure();
		}
		
		/// <summary>
		/// Paint handler and the only place geometry is rebuilt. Layers go bottom to top: progress
		/// (dimmer, RGB bands, relay strips), the uneditable-step shade and grid, serial flags,
		/// selection zone, event diamonds, then the name label and, when data is hidden, the
		/// centred message.
		/// </summary>
		void DMXEventsTrack_Paint(object sender, PaintEventArgs e)
		{
			//Graphics Object Now Unique, so only this object can draw. Event Draw also must be only in Paint.
			if (!IsDrawed)
			{
				// IsDrawed is set even when LinkDevice is null and nothing was built, so a device
				// assigned later appears only after IsDrawed is cleared again, for example through
				// DrawGridFromZero.
				InternalDrawGridFromZero(e.Graphics);
				IsDrawed = true;
			}
			if (LinkDevice != null)
			{
				string aDrawString;
				if (ShowData || LinkDevice.Selected)
				{
					//For device Sepcfic Progress,
					if (LinkDevice.SimpleDevicesList[DrawedSimpleDevice - 1] is ClassDeviceDimmer)
					{
						e.Graphics.FillPath(Dimmer_Brush_Progression, Dimmer_Progress_Graph);
						e.Graphics.DrawPath(DMX_Pen_Progression, Dimmer_Progress_Graph);
					}
					// RGB bands are drawn whenever the list holds any; it is only filled for
					// events carrying RGB states.
					for (int I = 1; I <= RGB_List_Of_Progress_Rec.Count; I++)
					{
						e.Graphics.FillPath(RGB_List_Of_GradientBrush[I - 1], RGB_List_Of_Progress_Rec[I - 1]);
						e.Graphics.DrawPath(DMX_Pen_Progression, RGB_List_Of_Progress_Rec[I - 1]);
					}
					if (LinkDevice.SimpleDevicesList[DrawedSimpleDevice - 1] is ClassDeviceRelay)
					{
						// Each output strip is first filled whole with the closed colour, then the
						// output's path paints the true-state stretches over it.
						for (int O = 1; O <= OutputContactsCount; O++)
						{
							e.Graphics.FillRectangle(Brush_Closed_Relay_Progression, 0.0f, 1 * O + (5.0f * O - 5), this.Width, 5);
							e.Graphics.FillPath(Brush_Opened_Relay_Progression, ProgressGraphsOutputContacts[O - 1]);
						}
					}
				}
				
				if (ShowData || LinkDevice.Selected)
				{
					// The shade and grid come after the progress fills, so grid lines stay visible
					// on top of them.
					e.Graphics.FillPath(Brush_Last_Uneditable_Step, LastStepPath);
					e.Graphics.DrawPath(Pen_Grid, GridGraph);
				}
				
				if (ShowData || LinkDevice.Selected)
				{
					//For device Sepcfic Progress,
					if (LinkDevice.SimpleDevicesList[DrawedSimpleDevice - 1] is ClassDeviceSerial)
					{
						for (int I = 1; I <= Serial_List_Of_Progress_Rec.Count; I++)
						{
							e.Graphics.FillPath(Serial_List_Of_Brush[I - 1], Serial_List_Of_Progress_Rec[I - 1]);
							e.Graphics.DrawPath(Serial_List_Of_Pen[I - 1], Serial_List_Of_Progress_Rec[I - 1]);

							// The rectangle was added to the path first, so the path's first point
							// is its top-left corner, where the text is drawn.
							e.Graphics.DrawString(Serial_List_Of_String[I - 1], GraphFont, Serial_List_Of_String_Brush[I - 1], Serial_List_Of_Progress_Rec[I - 1].PathPoints[0].X, Serial_List_Of_Progress_Rec[I - 1].PathPoints[0].Y);
						}
					}
				}
				
				//SelectZone
				e.Graphics.FillPath(Brush_Selection_Body, SelectZoneGraph);
				// Drawn whatever ShowData is, so the selection zone stays visible even when events
				// are hidden.
				e.Graphics.FillPath(Brush_Selection_Header, SelectZoneHeaderGraph);
				
				if (ShowData || LinkDevice.Selected)
				{
					//For every device
					for (int I = 1; I <= ListOfEventPoint.Count; I++)
					{
						// The flag at the same index in ListOfSelectedEventPoint chooses the fill.
						if (!ListOfSelectedEventPoint[I - 1])
						{
							e.Graphics.FillPath(Brush_DeSelected_Event, ListOfEventPoint[I - 1]);
							e.Graphics.DrawPath(Pen_Event, ListOfEventPoint[I - 1]);
						} else {
							e.Graphics.FillPath(Brush_Selected_Event, ListOfEventPoint[I - 1]);
							e.Graphics.DrawPath(Pen_Event, ListOfEventPoint[I - 1]);
						}
					}
				}
				
				//Dispaly Infos
				aDrawString = NameOfDrawedSimpleDevice;
				// The name box is sized to the measured text and drawn at (1,1) only when
				// ShowInfos is set.
				StringSize = e.Graphics.MeasureString(aDrawString, GraphFont);
				if (ShowInfos)
				{
					e.Graphics.FillRectangle(Brush_Label, 1, 1, StringSize.Width, StringSize.Height);
					e.Graphics.DrawRectangle(Pen_Label, 1, 1, StringSize.Width, StringSize.Height);
					e.Graphics.DrawString(aDrawString, GraphFont, Brush_Label_Text, GraphPoint);
				}
				// With data hidden and the device not selected, a message from TextStrings is
				// centred in the control in place of the track content.
				if (!ShowData && !LinkDevice.Selected)
				{
					aDrawString = TextStrings.StringEventTrack01;
					StringSize = e.Graphics.MeasureString(aDrawString, GraphFont);
					e.Graphics.DrawString(aDrawString, GraphFont, Brush_Label_Text, new Point(Width / 2 - (int)(StringSize.Width) / 2, Height / 2 - (int)(StringSize.Height) / 2));
				}
			}
		}
		
		/// <summary>
		/// Releases the designer's components container when disposing explicitly, then lets
		/// UserControl dispose itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer layout: a 2-pixel, system-rendered tool strip docked along the bottom, double
		/// buffering so paints go to an off-screen buffer first, and the Paint event wired to
		/// DMXEventsTrack_Paint.
		/// </summary>
		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip1.Location = new System.Drawing.Point(0, 62);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(64, 2);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// EventsTrack
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.toolStrip1);
			this.DoubleBuffered = true;
			this.Name = "EventsTrack";
			this.Size = new System.Drawing.Size(64, 64);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.DMXEventsTrack_Paint);
			this.ResumeLayout(false);
		}
		
	}
}
