/*
 * Renders a two-channel peak waveform with a vertical time grid, time-code labels, a shaded
 * selection band and a name tag. DrawPeakFromZero turns interleaved byte peaks into the left and
 * right paths, then calls InternalDrawGridFromZero, which rebuilds the grid and label list and in
 * turn calls InternalDrawSelectZone. The Paint handler only strokes and fills these cached paths,
 * so the selection fields must be set before DrawPeakFromZero. DrawPeakFromZero does not itself
 * trigger a repaint.
 */
#pragma warning disable 1591

namespace WindowsFormsApplication1
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// ShowControlWaveForm.
    /// </summary>
    public class ShowControlWaveForm : UserControl
    {
        /// <summary>
        /// A time-code label is added on every tenth grid line, counted from grid step zero, not
        /// from the first visible line.
        /// </summary>
        private const int TimeLineCycleRef = 10;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Scratch result of MeasureString, overwritten during painting: first for the name box,
        /// then for the fixed-width time-code box.
        /// </summary>
        private System.Drawing.SizeF StringSize;
        private GraphicsPath GridGraph = new GraphicsPath();
        private GraphicsPath LeftWaveFormGraph = new GraphicsPath();
        private GraphicsPath RightWaveFormGraph = new GraphicsPath();
        private GraphicsPath SelectZoneGraph = new GraphicsPath();
        private Pen GraphPen1 = new Pen(Color.LightSlateGray, 1.0F);
        private Pen GraphPen2 = new Pen(SystemColors.HighlightText, 1.0F);
        private Pen GraphPen3 = new Pen(Color.FromArgb(64, Color.LightSlateGray.R, Color.LightSlateGray.G, Color.LightSlateGray.B), 1.0F);
        private Pen GraphPenTimeLine1 = new Pen(Color.FromArgb(160, Color.LightSlateGray.R, Color.LightSlateGray.G, Color.LightSlateGray.B), 1.0F);
        private Brush GraphBrush1 = new SolidBrush(SystemColors.HighlightText);
        private Brush GraphBrush2 = new SolidBrush(Color.FromArgb(160, Color.LightSlateGray.R, Color.LightSlateGray.G, Color.LightSlateGray.B));
        private Brush GraphBrush3 = new SolidBrush(Color.FromArgb(64, 0, 74, 127));
        private Brush GraphBrushTimeLine1 = new SolidBrush(Color.FromArgb(160, SystemColors.HighlightText.R, SystemColors.HighlightText.G, SystemColors.HighlightText.B));
        private Brush GraphBrushTimeLine2 = new SolidBrush(Color.LightSlateGray);
        private Font GraphFont = new Font("Arial", 8.0F);
        private Point GraphPointUp = new Point(1, 1);
        private Point GraphPointDown = new Point(1, 1);
        /// <summary>
        /// Half the control height: the left channel is drawn in the top half and the right channel
        /// in the bottom half.
        /// </summary>
        private int WaveFormHeight;

        /// <summary>
        /// Show Name on Graph.
        /// </summary>
        public bool ShowName = true;

        /// <summary>
        /// Show TimeRule on Graph.
        /// </summary>
        public bool ShowTimeRule = true;

        /// <summary>
        /// WaveFormName to draw on Graph.
        /// </summary>
        public string aWaveFormName;

        /// <summary>
        /// Rebuilt by InternalDrawGridFromZero; each entry pairs a formatted time code with the
        /// pixel X of its grid line.
        /// </summary>
        private List<ClassTimeLinePos> TimeLinePosList = new List<ClassTimeLinePos>();

        /// <summary>
        /// First step of the selected zone.
        /// </summary>
        public int SelectZoneFirstStep;

        /// <summary>
        /// Number of steps in the selected zone.
        /// </summary>
        public int SelectZoneNumberOfStep;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShowControlWaveForm"/> class.
        /// </summary>
        public ShowControlWaveForm()
        {
            this.InitializeComponent();
        }

        private void ShowControlWaveForm_Paint(object sender, PaintEventArgs e)
        {
            if (this.LeftWaveFormGraph != null && this.RightWaveFormGraph != null && this.GraphPen1 != null)
            {
                e.Graphics.DrawPath(this.GraphPen1, this.LeftWaveFormGraph);
                e.Graphics.DrawPath(this.GraphPen1, this.RightWaveFormGraph);
                e.Graphics.DrawPath(this.GraphPen3, this.GridGraph);
                e.Graphics.FillPath(this.GraphBrush3, this.SelectZoneGraph);

                this.StringSize = e.Graphics.MeasureString(this.aWaveFormName, this.GraphFont);
                // The name tag sits at the bottom-left, two pixels above the bottom edge;
                // GraphPointDown keeps X = 1.
                this.GraphPointDown.Y = this.Height - (int)this.StringSize.Height - 2;
                if (this.ShowName == true)
                {
                    e.Graphics.FillRectangle(this.GraphBrush2, 1, this.Height - (int)this.StringSize.Height - 2, this.StringSize.Width, this.StringSize.Height);
                    e.Graphics.DrawRectangle(this.GraphPen2, 1, this.Height - (int)this.StringSize.Height - 2, this.StringSize.Width, this.StringSize.Height);
                    e.Graphics.DrawString(this.aWaveFormName, this.GraphFont, this.GraphBrush1, this.GraphPointDown);
                }

                if (this.ShowTimeRule == true)
                {
                    // Measuring a template time code gives every label box the same width,
                    // whatever its text.
                    this.StringSize = e.Graphics.MeasureString("00:00:00,000", this.GraphFont);
                    foreach (ClassTimeLinePos ATimeLinePos in this.TimeLinePosList)
                    {
                        // Each label gets a translucent box at the top and a full-height marker
                        // line, with the text drawn at y = 1 from GraphPointUp.
                        e.Graphics.FillRectangle(this.GraphBrushTimeLine1, ATimeLinePos.X, 1, this.StringSize.Width, this.StringSize.Height);
                        e.Graphics.DrawLine(this.GraphPenTimeLine1, new Point(ATimeLinePos.X, 0), new Point(ATimeLinePos.X, this.Height));
                        e.Graphics.DrawString(ATimeLinePos.TimeCodeString, this.GraphFont, this.GraphBrushTimeLine2, new Point(ATimeLinePos.X, this.GraphPointUp.Y));
                    }
                }

                string inf = ((int)this.SelectZoneGraph.GetBounds().X).ToString() + "  : " + ((int)this.SelectZoneGraph.GetBounds().Width).ToString();
                inf += " / " + ((int)this.GridGraph.GetBounds().X).ToString() + " : " + ((int)this.GridGraph.GetBounds().Width).ToString();
            }
        }

        /// <summary>
        /// Load datas to graph.
        /// </summary>
        /// <param name="FromPosition">Byte number to start position.</param>
        /// <param name="TheLength">Number of byte to display.</param>
        /// <param name="aHorizontalViewZoom">Byte number per pixel.</param>
        /// <param name="aPeakData">Array of datas to draw.</param>
        /// <param name="aStepRef">Step of waveform, in mode.</param>
        /// <param name="aSampleRateRef">SampleRate of waveform, in Hz.</param>
        /// <param name="aSamplePerPixelMinRef">Number of sample per pixel in zoom viex = 0, depend of application.</param>
        public void DrawPeakFromZero(int FromPosition, int TheLength, int aHorizontalViewZoom, byte[] aPeakData, double aStepRef, double aSampleRateRef, double aSamplePerPixelMinRef)
        {
            // Recomputed on every call so the channel halves follow the current control height.
            this.WaveFormHeight = this.Height / 2;

            // Empty data leaves the existing paths, grid and selection unchanged.
            if (aPeakData.Length != 0)
            {
                this.LeftWaveFormGraph.Reset();
                this.RightWaveFormGraph.Reset();

                float ValueLeft = 0;
                float Y_Left = 0;

                float ValueRight = 0;
                float Y_Right = 0;

                int n, ni, nr, c;
                n = 0; ni = 0; nr = 0;

                // FromPosition is a pixel column; each column consumes 2 * zoom bytes (zoom
                // left/right pairs). Reading begins at a fixed byte offset, and c is one-based
                // because the array is read at c - 1.
                int i = (FromPosition * 2 * aHorizontalViewZoom) + 35;
                // The extra 2 * zoom bytes let the loop produce one more column than TheLength.
                int iMax = i + (TheLength * 2 * aHorizontalViewZoom) + (2 * aHorizontalViewZoom);

                bool MyLeftChannel = true;

                float DisplayScale = 0;

                ValueLeft = -1;
                ValueRight = -1;

                // Anchoring each path at its channel's centre line makes the closed figure return
                // to the baseline, not cut diagonally across.
                Y_Left = this.WaveFormHeight / 2;
                this.LeftWaveFormGraph.AddLine(ValueLeft, Y_Left, ValueLeft, Y_Left);

                Y_Right = (this.WaveFormHeight / 2) + this.WaveFormHeight;
                this.RightWaveFormGraph.AddLine(ValueRight, Y_Right, ValueRight, Y_Right);

                for (c = i; c <= iMax; c++)
                {
                    // The last readable index is Length - 1, so the loop stops once c runs past
                    // the array's end.
                    if (c > aPeakData.Length)
                    {
                        break;
                    }

                    // Bytes alternate left/right starting with left; each channel keeps the
                    // maximum peak seen in the current column.
                    if (MyLeftChannel == true)
                    {
                        if (aPeakData[c - 1] > ni)
                        {
                            ni = aPeakData[c - 1];
                        }

                        MyLeftChannel = false;
                    }
                    else
                    {
                        if (aPeakData[c - 1] > nr)
                        {
                            nr = aPeakData[c - 1];
                        }

                        MyLeftChannel = true;
                    }

                    n++;
                    // Once zoom pairs are read, each channel gets a vertical segment centred in
                    // its half. Example: Height 128 gives WaveFormHeight 64; a peak of 255 gives
                    // DisplayScale 60, so the left segment spans y 2..62 and the right spans
                    // 66..126. A peak of 0 collapses to a point on the centre line.
                    if (n >= aHorizontalViewZoom * 2)
                    {
                        DisplayScale = (this.WaveFormHeight - 4) * ((float)ni / 255);
                        Y_Left = (this.WaveFormHeight - DisplayScale) / 2;
                        // Consecutive AddLine calls are joined, so the path zigzags between column
                        // segments and draws a continuous envelope.
                        this.LeftWaveFormGraph.AddLine(ValueLeft, Y_Left, ValueLeft, Y_Left + DisplayScale);

                        DisplayScale = (this.WaveFormHeight - 4) * ((float)nr / 255);
                        Y_Right = ((this.WaveFormHeight - DisplayScale) / 2f) + this.WaveFormHeight;
                        this.RightWaveFormGraph.AddLine(ValueRight, Y_Right, ValueRight, Y_Right + DisplayScale);

                        ni = 0;
                        nr = 0;
                        n = 0;
                        // X starts at -1, so the first column lands just left of the visible area.
                        ValueLeft++;
                        ValueRight++;
                    }
                }

                Y_Left = this.WaveFormHeight / 2;
                this.LeftWaveFormGraph.AddLine(ValueLeft, Y_Left, ValueLeft, Y_Left);

                Y_Right = (this.WaveFormHeight / 2) + this.WaveFormHeight;
                this.RightWaveFormGraph.AddLine(ValueRight, Y_Right, ValueRight, Y_Right);

                this.LeftWaveFormGraph.CloseFigure();
                this.RightWaveFormGraph.CloseFigure();

                this.InternalDrawGridFromZero(FromPosition, aHorizontalViewZoom, aStepRef, aSampleRateRef, aSamplePerPixelMinRef);
            }
        }

        /// <summary>
        /// Builds the grid as one zigzag path along the top and bottom edges, fills TimeLinePosList
        /// with labels, then rebuilds the selection.
        /// </summary>
        private void InternalDrawGridFromZero(int MyFromPosition, int MyHorizontalViewZoom, double MyStepRef, double MySampleRateRef, double MySamplePerPixelMinRef)
        {
            this.GridGraph.Reset();
            this.TimeLinePosList.Clear();

            float Value1 = 0;
            float X1 = 0;
            float Y1 = 0;

            // Pixel width of one step at this zoom. Example: step 1, rate 44100, zoom 8, min
            // samples per pixel 441 gives 44100 / 3528 = 12.5.
            double ZoomStep = MyStepRef * MySampleRateRef / (MyHorizontalViewZoom * MySamplePerPixelMinRef);
            double OriginalGridStep = ZoomStep;

            if (MyHorizontalViewZoom > 2)
            {
                // Above zoom 2, grid lines are five steps apart, scaled by zoom / 4 using integer
                // division. With the example numbers: 62.5 * 2 = 125 pixels.
                OriginalGridStep = MyStepRef * 5 * MySampleRateRef / (MyHorizontalViewZoom * MySamplePerPixelMinRef);
                OriginalGridStep = OriginalGridStep * (MyHorizontalViewZoom / 4);
            }

            // Finds the grid line at or before the view start. Example: FromPosition 300 and step
            // 125 give FirstStep 2, FirstStepMemDiff 250 and FirstOffset 50, so the first line is
            // drawn at x = -51.
            int FirstStep = (int)(MyFromPosition / OriginalGridStep);
            int FirstStepMemDiff = (int)(OriginalGridStep * FirstStep);
            int FirstOffset = MyFromPosition - FirstStepMemDiff;

            Value1 = -1 - FirstOffset;
            X1 = -1 - FirstOffset;
            Y1 = -1;
            this.GridGraph.AddLine(X1, Y1, X1, Y1);

            // FirstStep modulo ten, so labels stay aligned to multiples of ten grid steps while
            // scrolling.
            int MyTimeLineCycle = FirstStep - ((FirstStep / TimeLineCycleRef) * TimeLineCycleRef);
            // Milliseconds per grid step. With the example numbers: 125 * 3528 / 44100 * 1000 =
            // 10000, so one line every 10 s and one label every 100 s.
            double TimeLineStep = OriginalGridStep * (MyHorizontalViewZoom * MySamplePerPixelMinRef) / MySampleRateRef * 1000;
            // Runs one extra step so the grid reaches past the right edge.
            for (int c = 1; c <= (this.Width / OriginalGridStep) + 1; c++)
            {
                if (MyTimeLineCycle % TimeLineCycleRef == 0)
                {
                    // Time of grid line c - 1, whose X is still held in Value1. Example: d =
                    // 3723456 ms gives 3723 s and 456 ms, which splits into 1 h 2 min 3 s and
                    // formats as "01:02:03,456".
                    double d = ((FirstStep + (c - 1)) * TimeLineStep);
                    int TimeCode_Second = (int)d / 1000;
                    int TimeCode_Millisecond = (int)(d - (TimeCode_Second * 1000));

                    int TimeCode_Houre = TimeCode_Second / 3600;
                    TimeCode_Second = TimeCode_Second - (TimeCode_Houre * 3600);
                    int TimeCode_Minute = TimeCode_Second / 60;
                    TimeCode_Second = TimeCode_Second - (TimeCode_Minute * 60);

                    string MyTimeCodeString = string.Format("{0:D2}:{1:D2}:{2:D2},{3:D3}", TimeCode_Houre, TimeCode_Minute, TimeCode_Second, TimeCode_Millisecond);

                    this.TimeLinePosList.Add(new ClassTimeLinePos(MyTimeCodeString, (int)Value1));
                }

                MyTimeLineCycle++;

                // Y1 alternates between -1 and Height, so each step adds a horizontal run along
                // one edge and then a vertical line at X1.
                X1 = (int)(OriginalGridStep * c - FirstOffset);
                Value1 = X1;
                this.GridGraph.AddLine(X1, Y1, Value1, Y1);
                Value1 = X1;
                if (Y1 == -1)
                {
                    Y1 = this.Height;
                }
                else
                {
                    Y1 = -1;
                }

                this.GridGraph.AddLine(X1, Y1, Value1, Y1);
            }

            // These two points return the path along the bottom edge to its start so that
            // CloseFigure does not cut across the grid.
            this.GridGraph.AddLine(X1, this.Height - 1, X1, this.Height - 1);
            this.GridGraph.AddLine(-1 - FirstOffset, this.Height - 1, -1 - FirstOffset, this.Height - 1);

            this.GridGraph.CloseFigure();

            // The selection is measured in ZoomStep units, the single-step width, not the coarser
            // grid spacing.
            this.InternalDrawSelectZone(this.SelectZoneFirstStep, this.SelectZoneNumberOfStep, ZoomStep, MyFromPosition);
        }

        /// <summary>
        /// Builds the selection as a rectangle spanning the full height, or an empty figure when
        /// disabled.
        /// </summary>
        private void InternalDrawSelectZone(int FirstStep, int NumberOfStep, double OriginalGridStep, int MyFromPosition)
        {
            this.SelectZoneGraph.Reset();

            if (NumberOfStep > 0 && FirstStep > 0)
            {
                // Converts the one-based start to zero-based. Example: step width 12.5, FirstStep
                // 3, NumberOfStep 4 and FromPosition 0 give edges 25 and 75.
                FirstStep--;
                float Value1 = (int)((OriginalGridStep * FirstStep) - MyFromPosition);
                float X1 = (int)((OriginalGridStep * (FirstStep + NumberOfStep)) - MyFromPosition);
                float Y1 = this.Height;

                // The left edge is clamped to the grid's left bound, and the right edge to one
                // step past the grid's right bound.
                if (Value1 < this.GridGraph.GetBounds().X)
                {
                    Value1 = this.GridGraph.GetBounds().X;
                }

                if (X1 > this.GridGraph.GetBounds().Right + OriginalGridStep)
                {
                    X1 = this.GridGraph.GetBounds().Right + (float)OriginalGridStep;
                }

                // The rectangle is drawn only when the clamped width is positive, so a zone
                // scrolled fully off the left adds nothing.
                if (X1 > Value1)
                {
                    this.SelectZoneGraph.AddLine(Value1, 0, X1, 0);
                    this.SelectZoneGraph.AddLine(X1, 0, X1, Y1);
                    this.SelectZoneGraph.AddLine(X1, Y1, Value1, Y1);
                    this.SelectZoneGraph.AddLine(Value1, Y1, Value1, 0);
                }
            }

            // The path was reset above, so a disabled or off-screen zone leaves no stale highlight
            // behind.
            this.SelectZoneGraph.CloseFigure();
        }

        #region User Component Generated Code

        /// <summary>
        /// Clean ressource used.
        /// </summary>
        /// <param name="disposing">is disposing.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Component initiatisation.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //// 
            //// ShowControlWaveForm
            //// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "ShowControlWaveForm";
            this.Size = new System.Drawing.Size(100, 128);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ShowControlWaveForm_Paint);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
