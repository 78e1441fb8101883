/*
 * Holds one shared set of WPF brushes and a style that describe a colour theme, reached through
 * the lazily created Instance. The private constructor runs SetDefaults, so Background,
 * HeaderBackground and HeaderForeground have values before any theme is chosen. Initialize then
 * resets the common brushes and overwrites a subset for each VisualThemes value. Properties a
 * branch leaves alone keep whatever they held before, including values from an earlier Initialize
 * call. The three status bar brushes and TextBoxStyle are never assigned here and stay null until
 * a caller sets them.
 */
using System.Windows;
using System.Windows.Media;


namespace ActionPanel.PluginBase
{
	public class VisualThemeManager
	{
		/// <summary>
		/// Null until Instance is first read; after that every read of Instance returns this same
		/// object.
		/// </summary>
		private static VisualThemeManager m_instance;

		public static VisualThemeManager Instance
		{
			get
			{
				if (m_instance == null)
					m_instance = new VisualThemeManager();
				return m_instance;
			}
		}
		#region public property definitions

		public VisualThemes VisualTheme
		{
			get;
			set;
		}
		public Brush AlternateGridRowBackground
		{
			get;
			set;
		}
		public Brush Background
		{
			get;
			set;
		}
		public Brush Foreground
		{
			get;
			set;
		}
		public Brush HeaderBackground
		{
			get;
			set;
		}
		public SolidColorBrush StatusBarInfoForeground
		{
			get;
			set;
		}
		public SolidColorBrush StatusBarWarningForeground
		{
			get;
			set;
		}
		public SolidColorBrush StatusBarErrorForeground
		{
			get;
			set;
		}


		/// <summary>
		/// The white initializer is replaced with black by SetDefaults during construction, so
		/// callers never read it.
		/// </summary>
		private Brush m_headerForeground = new SolidColorBrush(Colors.White);
		public Brush HeaderForeground
		{
			get
			{
				return m_headerForeground;
			}
			set
			{
				m_headerForeground = value;
			}
		}
		public System.Windows.Style TextBoxStyle
		{
			get;
			set;
		}

		public Brush HeaderBorderBrush
		{
			get;
			set;
		}
		#endregion public property definitions

		/// <summary>
		/// Private so Instance is the only way to obtain the object; SetDefaults runs exactly once,
		/// here.
		/// </summary>
		private VisualThemeManager()
		{
			SetDefaults();
		}

		/// <summary>
		/// Can be called again to switch themes. Each call first resets Background,
		/// HeaderBorderBrush, Foreground and AlternateGridRowBackground. HeaderBackground and
		/// HeaderForeground change only inside a matching branch, so a value with no branch leaves
		/// them as the previous theme or SetDefaults left them.
		/// </summary>
		public void Initialize(VisualThemes visualTheme)
		{
			VisualTheme = visualTheme;

			this.Background = Brushes.LightSteelBlue;
			HeaderBorderBrush = new SolidColorBrush(Colors.Transparent);
			Foreground = new SolidColorBrush(Colors.Black);
			// BrushConverter.ConvertFrom returns object, so the cast is needed to store a brush; a
			// six-digit hex string yields a fully opaque colour.
			AlternateGridRowBackground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#EFF3F9"));

			if (VisualTheme == VisualThemes.WINDOWS8)
			{
				this.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#FFFFFF"));
				HeaderBackground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#25A0DA"));
				HeaderForeground = new SolidColorBrush(Colors.White);
				// Shares the same brush instance as HeaderBackground, so the header border cannot
				// be told apart from its fill.
				HeaderBorderBrush = HeaderBackground;
			}
			else if (VisualTheme == VisualThemes.OFFICE_BLACK)
			{
				this.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#F0F0F0"));
				AlternateGridRowBackground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#EBEBEB"));
				GradientStop g1 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFF6F6F7"), 0.0);
				GradientStop g2 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFDADCE0"), 1.0);

				// The capacity argument only presizes the collection; each stop's Offset, not the
				// order it is added in, places it along the gradient.
				GradientStopCollection stops = new GradientStopCollection(2);
				stops.Add(g1);
				stops.Add(g2);

				// Start (0,0) and end (0,1) are relative to the element's bounds, so the gradient
				// runs from the top of the header to the bottom.
				HeaderBackground = new LinearGradientBrush(stops, new Point(0, 0), new Point(0, 1));
				HeaderForeground = new SolidColorBrush(Colors.Black);
			}
			else if (VisualTheme == VisualThemes.OFFICE_BLUE)
			{
				// Uses the same background and gradient as SetDefaults, so choosing this theme
				// reproduces the look the object starts with.
				this.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#AECCF0"));
				GradientStop g1 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFEBF3FF"), 0.0);
				GradientStop g2 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFCAE1FF"), 1.0);

				GradientStopCollection stops = new GradientStopCollection(2);
				stops.Add(g1);
				stops.Add(g2);

				HeaderBackground = new LinearGradientBrush(stops, new Point(0, 0), new Point(0, 1));
				HeaderForeground = new SolidColorBrush(Colors.Black);
			}
			else if (VisualTheme == VisualThemes.OFFICE_SILVER)
			{
				this.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#F0F0F0"));
				AlternateGridRowBackground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#EBEBEB"));
				GradientStop g1 = new GradientStop(Colors.White, 0.0);
				GradientStop g2 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFD2D7EA"), 1.0);

				GradientStopCollection stops = new GradientStopCollection(2);
				stops.Add(g1);
				stops.Add(g2);

				HeaderBackground = new LinearGradientBrush(stops, new Point(0, 0), new Point(0, 1));
				HeaderForeground = new SolidColorBrush(Colors.Black);
			}
			else if (VisualTheme == VisualThemes.SUMMER)
			{
				this.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#CBE1E9"));
				// The darker stop sits at offset 1.0 and the lighter one at 0.0, so g1 forms the
				// bottom of the header even though it is added first.
				GradientStop g1 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFC5C5C5"), 1.0);
				GradientStop g2 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFE4E4E4"), 0.0);

				GradientStopCollection stops = new GradientStopCollection(2);
				stops.Add(g1);
				stops.Add(g2);

				HeaderBackground = new LinearGradientBrush(stops, new Point(0, 0), new Point(0, 1));
				HeaderForeground = new SolidColorBrush(Colors.Black);
			}
			else if (VisualTheme == VisualThemes.VISTA)
			{
				this.Background = Brushes.LightSteelBlue;
				GradientStop g1 = new GradientStop((Color)ColorConverter.ConvertFromString("#FF83ABC0"), 0.0);
				GradientStop g2 = new GradientStop((Color)ColorConverter.ConvertFromString("#FF4D95A9"), 1.0);
				// g3 and g4 both sit at offset 0.5. The top half blends g1 into g3 and the bottom
				// half blends g4 into g2, giving a sharp colour change across the middle.
				GradientStop g3 = new GradientStop((Color)ColorConverter.ConvertFromString("#FF3F7E9D"), 0.5);
				GradientStop g4 = new GradientStop((Color)ColorConverter.ConvertFromString("#FF0A5276"), 0.5);

				GradientStopCollection stops = new GradientStopCollection(4);
				stops.Add(g1);
				stops.Add(g2);
				stops.Add(g3);
				stops.Add(g4);

				// With x fixed at 0.5 at both ends, the direction stays vertical, the same as
				// (0,0) to (0,1).
				HeaderBackground = new LinearGradientBrush(stops, new Point(0.5, 0), new Point(0.5, 1));
				HeaderForeground = new SolidColorBrush(Colors.White);
			}
			else if (VisualTheme == VisualThemes.WINDOWS7)
			{
				// Nine stops alternate a near-white with two pale blues at uneven offsets, which
				// produces faint bands. They are added out of offset order; for example, g8 at
				// 0.461 falls between g4 at 0.242 and g5 at 0.535.
				GradientStop g1 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFFBFCFC"), 0.09);
				GradientStop g2 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFFBFCFC"), 0.961);
				GradientStop g3 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFE9F0F8"), 0.18);
				GradientStop g4 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFFBFCFC"), 0.242);
				GradientStop g5 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFFBFCFC"), 0.535);
				GradientStop g6 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFECF2F8"), 0.773);
				GradientStop g7 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFFBFCFC"), 0.832);
				GradientStop g8 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFECF2F8"), 0.461);
				GradientStop g9 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFECF2F8"), 0.902);

				GradientStopCollection stops = new GradientStopCollection(9);
				stops.Add(g1);
				stops.Add(g2);
				stops.Add(g3);
				stops.Add(g4);
				stops.Add(g5);
				stops.Add(g6);
				stops.Add(g7);
				stops.Add(g8);
				stops.Add(g9);

				// End points just outside the unit square make the bands run diagonally from
				// top-left to bottom-right.
				HeaderBackground = new LinearGradientBrush(stops, new Point(-0.001, 0.014), new Point(1, 1.004));
				HeaderForeground = new SolidColorBrush(Colors.Black);
				Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#DDE5EE"));
			}
			else if (VisualTheme == VisualThemes.TRANSPARENT)
			{
				// Eight-digit strings are ARGB. An alpha below FF, as with B9 here, lets content
				// behind the panel show through.
				this.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#B9FFFFFF"));
				AlternateGridRowBackground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#4BA5A5A5"));
				GradientStop g1 = new GradientStop((Color)ColorConverter.ConvertFromString("#CC323232"), 0.0);
				GradientStop g2 = new GradientStop((Color)ColorConverter.ConvertFromString("#66828282"), 1.0);
				GradientStop g3 = new GradientStop((Color)ColorConverter.ConvertFromString("#7FFFFFFF"), 0.5);
				GradientStopCollection stops = new GradientStopCollection(3);
				stops.Add(g1);
				stops.Add(g2);
				stops.Add(g3);
				HeaderBackground = new LinearGradientBrush(stops, new Point(0.5, 0), new Point(0.5, 1));

				GradientStop g4 = new GradientStop((Color)ColorConverter.ConvertFromString("#FF707070"), 0.0);
				GradientStop g5 = new GradientStop((Color)ColorConverter.ConvertFromString("#FF707070"), 1.0);
				GradientStop g6 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFA3A3A3"), 0.5);
				GradientStopCollection borderStops = new GradientStopCollection(3);
				borderStops.Add(g4);
				borderStops.Add(g5);
				borderStops.Add(g6);
				// Horizontal gradient from 4% to 97.1% of the width, with the lighter stop at the
				// centre. Outside that span, the default Pad spread extends the end colour.
				HeaderBorderBrush = new LinearGradientBrush(borderStops, new Point(0.0400000f, 0.5), new Point(0.971000f, 0.5));

				HeaderForeground = new SolidColorBrush(Colors.Black);
			}
			else if (VisualTheme == VisualThemes.EXPRESSION_DARK)
			{
				// Background is assigned again below with #333333, and that later value is the one
				// left after this branch.
				this.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#575859"));
				AlternateGridRowBackground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#575859"));
				HeaderBackground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#FF3D3D3D"));
				HeaderForeground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#DDDDDD"));
				this.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#333333"));
				Foreground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#DDDDDD"));
				// Shares the HeaderBackground brush instance, so the border matches the header
				// fill.
				HeaderBorderBrush = HeaderBackground;
			}
		}

		/// <summary>
		/// Gives the singleton usable header brushes before Initialize runs. Foreground,
		/// HeaderBorderBrush and AlternateGridRowBackground stay null until Initialize sets them.
		/// </summary>
		private void SetDefaults()
		{
			this.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#AECCF0"));
			GradientStop g1 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFEBF3FF"), 0.0);
			GradientStop g2 = new GradientStop((Color)ColorConverter.ConvertFromString("#FFCAE1FF"), 1.0);

			GradientStopCollection stops = new GradientStopCollection(2);
			stops.Add(g1);
			stops.Add(g2);

			HeaderBackground = new LinearGradientBrush(stops, new Point(0, 0), new Point(0, 1));
			HeaderForeground = new SolidColorBrush(Colors.Black);
		}
	}
}
