#pragma warning disable 1591

namespace WebView.Droid {
	
	
	/// <summary>
	///  Auto-generated (pid) helper class that creates a stable mapping between
	///  arbitrary integer values and resources in the application grouped by resource
	///  type (namespace).
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
		}

        /// <summary>
		///  Auto-generated (pid) class that provides mappings for resources grouped in
		///  the type
		/// </summary>
		public partial class Attribute {
			
			/// <summary>Attribute font.</summary>
			public const int font = 2130771975;
			
			/// <summary>Attribute fontProviderAuthority.</summary>
			public const int fontProviderAuthority = 2130771968;
			
			/// <summary>Attribute fontProviderCerts.</summary>
			public const int fontProviderCerts = 2130771971;
			
			/// <summary>Attribute fontProviderFetchStrategy.</summary>
			public const int fontProviderFetchStrategy = 2130771972;
			
			/// <summary>Attribute fontProviderFetchTimeout.</summary>
			public const int fontProviderFetchTimeout = 2130771973;
			
			/// <summary>Attribute fontProviderPackage.</summary>
			public const int fontProviderPackage = 2130771969;
			
			/// <summary>Attribute fontProviderQuery.</summary>
			public const int fontProviderQuery = 2130771970;
			
			/// <summary>Attribute fontStyle.</summary>
			public const int fontStyle = 2130771974;
			
			/// <summary>Attribute fontWeight.</summary>
			public const int fontWeight = 2130771976;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		/// <summary>
		///  Auto-generated (pid) class that provides mappings for resources grouped in
		///  the type
		/// </summary>
		public partial class Boolean {
			
			/// <summary>Boolean abc_action_bar_embed_tabs.</summary>
			public const int abc_action_bar_embed_tabs = 2131099648;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		/// <summary>
		///  Auto-generated (pid) class that provides mappings for resources grouped in
		///  the type
		/// </summary>
		public partial class Color {
			
			/// <summary>Color notification_action_color_filter.</summary>
			public const int notification_action_color_filter = 2131230720;
			
			/// <summary>Color notification_icon_bg_color.</summary>
			public const int notification_icon_bg_color = 2131230721;
			
			/// <summary>Color ripple_material_light.</summary>
			public const int ripple_material_light = 2131230722;
			
			/// <summary>Color secondary_text_default_material_light.</summary>
			public const int secondary_text_default_material_light = 2131230723;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		/// <summary>
		///  Auto-generated (pid) class that provides mappings for resources grouped in
		///  the type
		/// </summary>
		public partial class Dimension {
			
			/// <summary>Dimension compat_button_inset_horizontal_material.</summary>
			public const int compat_button_inset_horizontal_material = 2131165188;
			
			/// <summary>Dimension compat_button_inset_vertical_material.</summary>
			public const int compat_button_inset_vertical_material = 2131165189;
			
			/// <summary>Dimension compat_button_padding_horizontal_material.</summary>
			public const int compat_button_padding_horizontal_material = 2131165190;
			
			/// <summary>Dimension compat_button_padding_vertical_material.</summary>
			public const int compat_button_padding_vertical_material = 2131165191;
			
			/// <summary>Dimension compat_control_corner_material.</summary>
			public const int compat_control_corner_material = 2131165192;
			
			/// <summary>Dimension notification_action_icon_size.</summary>
			public const int notification_action_icon_size = 2131165193;
			
			/// <summary>Dimension notification_action_text_size.</summary>
			public const int notification_action_text_size = 2131165194;
			
			/// <summary>Dimension notification_big_circle_margin.</summary>
			public const int notification_big_circle_margin = 2131165195;
			
			/// <summary>Dimension notification_content_margin_start.</summary>
			public const int notification_content_margin_start = 2131165185;
			
			/// <summary>Dimension notification_large_icon_height.</summary>
			public const int notification_large_icon_height = 2131165196;
			
			/// <summary>Dimension notification_large_icon_width.</summary>
			public const int notification_large_icon_width = 2131165197;
			
			/// <summary>Dimension notification_main_column_padding_top.</summary>
			public const int notification_main_column_padding_top = 2131165186;
			
			/// <summary>Dimension notification_media_narrow_margin.</summary>
			public const int notification_media_narrow_margin = 2131165187;
			
			/// <summary>Dimension notification_right_icon_size.</summary>
			public const int notification_right_icon_size = 2131165198;
			
			/// <summary>Dimension notification_right_side_padding_top.</summary>
			public const int notification_right_side_padding_top = 2131165184;
			
			/// <summary>Dimension notification_small_icon_background_padding.</summary>
			public const int notification_small_icon_background_padding = 2131165199;
			
			/// <summary>Dimension notification_small_icon_size_as_large.</summary>
			public const int notification_small_icon_size_as_large = 2131165200;
			
			/// <summary>Dimension notification_subtext_size.</summary>
			public const int notification_subtext_size = 2131165201;
			
			/// <summary>Dimension notification_top_pad.</summary>
			public const int notification_top_pad = 2131165202;
			
			/// <summary>Dimension notification_top_pad_large_text.</summary>
			public const int notification_top_pad_large_text = 2131165203;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		/// <summary>
		///  Auto-generated (pid) class that provides mappings for resources grouped in
		///  the type
		/// </summary>
		public partial class Drawable {
			
			/// <summary>Drawable notification_action_background.</summary>
			public const int notification_action_background = 2130837504;
			
			/// <summary>Drawable notification_bg.</summary>
			public const int notification_bg = 2130837505;
			
			/// <summary>Drawable notification_bg_low.</summary>
			public const int notification_bg_low = 2130837506;
			
			/// <summary>Drawable notification_bg_low_normal.</summary>
			public const int notification_bg_low_normal = 2130837507;
			
			/// <summary>Drawable notification_bg_low_pressed.</summary>
			public const int notification_bg_low_pressed = 2130837508;
			
			/// <summary>Drawable notification_bg_normal.</summary>
			public const int notification_bg_normal = 2130837509;
			
			/// <summary>Drawable notification_bg_normal_pressed.</summary>
			public const int notification_bg_normal_pressed = 2130837510;
			
			/// <summary>Drawable notification_icon_background.</summary>
			public const int notification_icon_background = 2130837511;
			
			/// <summary>Drawable notification_template_icon_bg.</summary>
			public const int notification_template_icon_bg = 2130837514;
			
			/// <summary>Drawable notification_template_icon_low_bg.</summary>
			public const int notification_template_icon_low_bg = 2130837515;
			
			/// <summary>Drawable notification_tile_bg.</summary>
			public const int notification_tile_bg = 2130837512;
			
			/// <summary>Drawable notify_panel_notification_icon_bg.</summary>
			public const int notify_panel_notification_icon_bg = 2130837513;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		/// <summary>
		///  Auto-generated (pid) class that provides mappings for resources grouped in
		///  the type
		/// </summary>
		public partial class Id {
			/// <summary>Id Apply.</summary>
			public const int Apply = 2131361807;
			
			/// <summary>Id Cancel.</summary>
			public const int Cancel = 2131361806;
			
			/// <summary>Id LinearLayout02.</summary>
			public const int LinearLayout02 = 2131361805;
			
			/// <summary>Id action_container.</summary>
			public const int action_container = 2131361809;
			
			/// <summary>Id action_divider.</summary>
			public const int action_divider = 2131361821;
			
			/// <summary>Id action_image.</summary>
			public const int action_image = 2131361810;
			
			/// <summary>Id action_text.</summary>
			public const int action_text = 2131361811;
			
			/// <summary>Id actions.</summary>
			public const int actions = 2131361822;
			
			/// <summary>Id async.</summary>
			public const int @async = 2131361798;
			
			/// <summary>Id blocking.</summary>
			public const int blocking = 2131361799;
			
			/// <summary>Id chronometer.</summary>
			public const int chronometer = 2131361820;
			
			/// <summary>Id forever.</summary>
			public const int forever = 2131361800;
			
			/// <summary>Id icon.</summary>
			public const int icon = 2131361813;
			
			/// <summary>Id icon_group.</summary>
			public const int icon_group = 2131361823;
			
			/// <summary>Id info.</summary>
			public const int info = 2131361816;
			
			/// <summary>Id ipAddress.</summary>
			public const int ipAddress = 2131361803;
			
			/// <summary>Id italic.</summary>
			public const int italic = 2131361801;
			
			/// <summary>Id line1.</summary>
			public const int line1 = 2131361792;
			
			/// <summary>Id line3.</summary>
			public const int line3 = 2131361793;
			
			/// <summary>Id menuAbout.</summary>
			public const int menuAbout = 2131361826;
			
			/// <summary>Id menuConfigure.</summary>
			public const int menuConfigure = 2131361825;
			
			/// <summary>Id menuRefresh.</summary>
			public const int menuRefresh = 2131361824;
			
			/// <summary>Id normal.</summary>
			public const int normal = 2131361802;
			
			/// <summary>Id notification_background.</summary>
			public const int notification_background = 2131361818;
			
			/// <summary>Id notification_main_column.</summary>
			public const int notification_main_column = 2131361814;
			
			/// <summary>Id notification_main_column_container.</summary>
			public const int notification_main_column_container = 2131361812;
			
			/// <summary>Id port.</summary>
			public const int port = 2131361804;
			
			/// <summary>Id right_icon.</summary>
			public const int right_icon = 2131361817;
			
			/// <summary>Id right_side.</summary>
			public const int right_side = 2131361815;
			
			/// <summary>Id tag_transition_group.</summary>
			public const int tag_transition_group = 2131361794;
			
			/// <summary>Id text.</summary>
			public const int text = 2131361795;
			
			/// <summary>Id text2.</summary>
			public const int text2 = 2131361796;
			
			/// <summary>Id time.</summary>
			public const int time = 2131361819;
			
			/// <summary>Id title.</summary>
			public const int title = 2131361797;
			
			/// <summary>Id webView.</summary>
			public const int webView = 2131361808;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		/// <summary>
		///  Auto-generated (pid) class that provides mappings for resources grouped in
		///  the type
		/// </summary>
		public partial class Integer {
			
			/// <summary>Integer status_bar_notification_info_maxnum.</summary>
			public const int status_bar_notification_info_maxnum = 2131427328;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		/// <summary>
		///  Auto-generated (pid) class that provides mappings for resources grouped in
		///  the type
		/// </summary>
		public partial class Layout {
			
			/// <summary>Layout About.</summary>
			public const int About = 2130968576;
			
			/// <summary>Layout Configure.</summary>
			public const int Configure = 2130968577;
			
			/// <summary>Layout Main.</summary>
			public const int Main = 2130968578;
			
			/// <summary>Layout notification_action.</summary>
			public const int notification_action = 2130968579;
			
			/// <summary>Layout notification_action_tombstone.</summary>
			public const int notification_action_tombstone = 2130968580;
			
			/// <summary>Layout notification_template_custom_big.</summary>
			public const int notification_template_custom_big = 2130968581;
			
			/// <summary>Layout notification_template_icon_group.</summary>
			public const int notification_template_icon_group = 2130968582;
			
			/// <summary>Layout notification_template_part_chronometer.</summary>
			public const int notification_template_part_chronometer = 2130968583;
			
			/// <summary>Layout notification_template_part_time.</summary>
			public const int notification_template_part_time = 2130968584;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Menu {
			
			/// <summary>Menu mainMenu.</summary>
			public const int mainMenu = 2131492864;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public partial class Mipmap {
			
			/// <summary>Mipmap Icon.</summary>
			public const int Icon = 2130903040;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		/// <summary>
		///  Auto-generated (pid) class that provides mappings for resources grouped in
		///  the type
		/// </summary>
		public partial class String {
			
			/// <summary>String app_name.</summary>
			public const int app_name = 2131034114;
			
			/// <summary>String hello.</summary>
			public const int hello = 2131034113;
			
			/// <summary>String menuAbout.</summary>
			public const int menuAbout = 2131034117;
			
			/// <summary>String menuConfigure.</summary>
			public const int menuConfigure = 2131034116;
			
			/// <summary>String menuItem1.</summary>
			public const int menuItem1 = 2131034115;
			
			/// <summary>String status_bar_notification_info_overflow.</summary>
			public const int status_bar_notification_info_overflow = 2131034112;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		/// <summary>
		///  Auto-generated (pid) class that provides mappings for resources grouped in
		///  the type
		/// </summary>
		public partial class Style {
			
			/// <summary>Style TextAppearance_Compat_Notification.</summary>
			public const int TextAppearance_Compat_Notification = 2131296256;
			
			/// <summary>Style TextAppearance_Compat_Notification_Info.</summary>
			public const int TextAppearance_Compat_Notification_Info = 2131296257;
			
			/// <summary>Style TextAppearance_Compat_Notification_Line2.</summary>
			public const int TextAppearance_Compat_Notification_Line2 = 2131296262;
			
			/// <summary>Style TextAppearance_Compat_Notification_Time.</summary>
			public const int TextAppearance_Compat_Notification_Time = 2131296258;
			
			/// <summary>Style TextAppearance_Compat_Notification_Title.</summary>
			public const int TextAppearance_Compat_Notification_Title = 2131296259;
			
			/// <summary>Style Widget_Compat_NotificationActionContainer.</summary>
			public const int Widget_Compat_NotificationActionContainer = 2131296260;
			
			/// <summary>Style Widget_Compat_NotificationActionText.</summary>
			public const int Widget_Compat_NotificationActionText = 2131296261;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public partial class Styleable {
			
			/// <summary>

			///  Attributes that can be used with a FontFamily.
			///  <p>Includes the following attributes:</p>
			///  <table>
			///  <colgroup align="left" />
			///  <colgroup align="left" />
			///  <tr><th>Attribute</th><th>Description</th></tr>
			///  <tr><td><code>{@link #FontFamily_fontProviderAuthority WebView.Droid.Resource.Attribute.fontProviderAuthority}</code></td><td></td></tr>
			///  <tr><td><code>{@link #FontFamily_fontProviderCerts WebView.Droid.Resource.Attribute.fontProviderCerts}</code></td><td></td></tr>
			///  <tr><td><code>{@link #FontFamily_fontProviderFetchStrategy WebView.Droid.Resource.Attribute.fontProviderFetchStrategy}</code></td><td></td></tr>
			///  <tr><td><code>{@link #FontFamily_fontProviderFetchTimeout WebView.Droid.Resource.Attribute.fontProviderFetchTimeout}</code></td><td></td></tr>
			///  <tr><td><code>{@link #FontFamily_fontProviderPackage WebView.Droid.Resource.Attribute.fontProviderPackage}</code></td><td></td></tr>
			///  <tr><td><code>{@link #FontFamily_fontProviderQuery WebView.Droid.Resource.Attribute.fontProviderQuery}</code></td><td></td></tr>
			///  </table>
			///  @see #FontFamily_fontProviderAuthority
			///  @see #FontFamily_fontProviderCerts
			///  @see #FontFamily_fontProviderFetchStrategy
			///  @see #FontFamily_fontProviderFetchTimeout
			///  @see #FontFamily_fontProviderPackage
			///  @see #FontFamily_fontProviderQuery
			/// </summary>
			public static int[] FontFamily = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973};
			
			/// <summary>
			///  <p>This symbol is the offset where the <code>fontProviderAuthority</code>
			///  attribute's value can be found in the <code>FontFamily</code> array.
			///  </p><p>Use with <code>FontFamily</code>.
			///  </p>
			///  <p>May be a string value, which is a must.
			///  </p>
			///  <p>Must be one of the following constant values.</p>
			///  <table>
			///  <colgroup align="left" />
			///  <colgroup align="left" />
			///  <colgroup align="left" />
			///  <tr><th>Constant</th><th>Value</th><th>Description</th></tr>
			///  <tr><td><code></code></td><td></td><td></td></tr>
			///  </table>
			///  @attr name android:fontProviderAuthority
			/// </summary>
			public const int FontFamily_fontProviderAuthority = 0;
			
			/// <summary>
			///  <p>This symbol is the offset where the <code>fontProviderCerts</code>
			///  attribute's value can be found in the <code>FontFamily</code> array.
			/// 
			///  <p>Use with <code>FontFamily</code>.
			///  </p>
			///  <p>May be a reference to another resource, in the form "<code>@[+][<i>package</i>:]<i>type</i>/<i>name</i></code>" or a theme attribute in the form "<code>?[<i>package</i>:][<i>type</i>/]<i>name</i></code>".
			///  </p>
			///  @attr name android:fontProviderCerts
			/// </summary>
			public const int FontFamily_fontProviderCerts = 3;
			
			/// <summary>
			///  <p>This symbol is the offset where the <code>fontProviderFetchStrategy</code>
			///  attribute's value can be found in the <code>FontFamily</code> array.
			///  </p><p>Use with <code>FontFamily</code>.
			///  </p>
			///  <p>May be a string value, which is a must.
			///  </p>
			///  <p>Must be one of the following constant values.</p>
			///  <table>
			///  <colgroup align="left" />
			///  <colgroup align="left" />
			///  <colgroup align="left" />
			///  <tr><th>Constant</th><th>Value</th><th>Description</th></tr>
			///  <tr><td><code></code></td><td></td><td></td></tr>
			///  </table>
			///  @attr name android:fontProviderFetchStrategy
			/// </summary>
			public const int FontFamily_fontProviderFetchStrategy = 4;
			
			/// <summary>
			///  <p>This symbol is the offset where the <code>fontProviderFetchTimeout</code>
			///  attribute's value can be found in the <code>FontFamily</code> array.
			///  </p><p>Use with <code>FontFamily</code>.
			///  </p>
			///  <p>May be a string value, which is a must.
			///  </p>
			///  <p>Must be one of the following constant values.</p>
			///  <table>
			///  <colgroup align="left" />
			///  <colgroup align="left" />
			///  <colgroup align="left" />
			///  <tr><th>Constant</th><th>Value</th><th>Description</th></tr>
			///  <tr><td><code></code></td><td></td><td></td></tr>
			///  </table>
			///  @attr name android:fontProviderFetchTimeout
			/// </summary>
			public const int FontFamily_fontProviderFetchTimeout = 5;
			
			/// <summary>
			///  <p>This symbol is the offset where the <code>fontProviderPackage</code>
			///  attribute's value can be found in the <code>FontFamily</code> array.
			///  </p><p>Use with <code>FontFamily</code>.
			///  </p>
			///  <p>May be a string value, which is a must.
			///  </p>
			///  <p>Must be one of the following constant values.</p>
			///  <table>
			///  <colgroup align="left" />
			///  <colgroup align="left" />
			///  <colgroup align="left" />
			///  <tr><th>Constant</th><th>Value</th><th>Description</th></tr>
			///  <tr><td><code></code></td><td></td><td></td></tr>
			///  </table>
			///  @attr name android:fontProviderPackage
			/// </summary>
			public const int FontFamily_fontProviderPackage = 1;
			
			/// <summary>
			///  <p>This symbol is the offset where the <code>fontProviderQuery</code>
			///  attribute's value can be found in the <code>FontFamily</code> array.
			///  </p><p>Use with <code>FontFamily</code>.
			///  </p>
			///  <p>May be a string value, which is a must.
			///  </p>
			///  <p>Must be one of the following constant values.</p>
			///  <table>
			///  <colgroup align="left" />
			///  <colgroup align="left" />
			///  <colgroup align="left" />
			///  <tr><th>Constant</th><th>Value</th><th>Description</th></tr>
			///  <tr><td><code></code></td><td></td><td></td></tr>
			///  </table>
			///  @attr name android:fontProviderQuery
			/// </summary>
			public const int FontFamily_fontProviderQuery = 2;
			
			/// <summary>

			///  Attributes that can be used with a FontFamilyFont.
			///  <p>Includes the following attributes:</p>
			///  <table>
			///  <colgroup align="left" />
			///  <colgroup align="left" />
			///  <tr><th>Attribute</th><th>Description</th></tr>
			///  <tr><td><code>{@link #FontFamilyFont_android_font WebView.Droid.Resource.Attribute.font}</code></td><td></td></tr>
			///  <tr><td><code>{@link #FontFamilyFont_android_fontStyle WebView.Droid.Resource.Attribute.fontStyle}</code></td><td></td></tr>
			///  <tr><td><code>{@link #FontFamilyFont_android_fontWeight WebView.Droid.Resource.Attribute.fontWeight}</code></td><td></td></tr>
			///  <tr><td><code>{@link #FontFamilyFont_font WebView.Droid.Resource.Attribute.font}</code></td><td></td></tr>
			///  <tr><td><code>{@link #FontFamilyFont_fontStyle WebView.Droid.Resource.Attribute.fontStyle}</code></td><td></td></tr>
			///  <tr><td><code>{@link #FontFamilyFont_fontWeight WebView.Droid.Resource.Attribute.fontWeight}</code></td><td></td></tr>
			///  </table>
			///  @see #FontFamilyFont_android_font
			///  @see #FontFamilyFont_android_fontStyle
			///  @see #FontFamilyFont_android_fontWeight
			///  @see #FontFamilyFont_font
			///  @see #FontFamilyFont_fontStyle
			///  @see #FontFamilyFont_fontWeight
			/// </summary>
			public static int[] FontFamilyFont = new int[] {
					16844082,
					16844083,
					16844095,
					2130771974,
					2130771975,
					2130771976};
			
			/// <summary>
			///  <p>This symbol is the offset where the <code>font</code>
			///  attribute's value can be found in the <code>FontFamilyFont</code> array.
			///  </p>
			///  <p>May be a reference to another resource, in the form "<code>@[+][<i>package</i>:]<i>type</i>/<i>name</i></code>" or a theme attribute in the form "<code>?[<i>package</i>:][<i>type</i>/]<i>name</i></code>".
			///  </p>
			///  @attr name android:font
			/// </summary>
			public const int FontFamilyFont_android_font = 0;
			
			/// <summary>
			///  <p>This symbol is the offset where the <code>fontStyle</code>
			///  attribute's value can be found in the <code>FontFamilyFont</code> array.
			///  </p><p>Use with <code>FontFamilyFont</code>.
			///  </p>
			///  <p>May be a integer value, such as "<code>100</code>".
			///  </p>
			///  @attr name android:fontStyle
			/// </summary>
			public const int FontFamilyFont_android_fontStyle = 2;
			
			/// <summary>
			///  <p>This symbol is the offset where the <code>fontWeight</code>
			///  attribute's value can be found in the <code>FontFamilyFont</code> array.
			///  </p><p>Use with <code>FontFamilyFont</code>.
			///  </p>
			///  <p>May be a integer value, such as "<code>100</code>".
			///  </p>
			///  @attr name android:fontWeight
			/// </summary>
			public const int FontFamilyFont_android_fontWeight = 1;
			
			/// <summary>
			///  <p>This symbol is the offset where the <code>font</code>
			///  attribute's value can be found in the <code>FontFamilyFont</code> array.
			///  </p>
			///  
			///  <p>May be a reference to another resource, in the form "<code>@[+][<i>package</i>:]<i>type</i>/<i>name</i></code>" or a theme attribute in the form "<code>?[<i>package</i>:][<i>type</i>/]<i>name</i></code>".
			///  </p>
			///  @attr name android:font
			/// </summary>
			public const int FontFamilyFont_font = 4;
			
			/// <summary>
			///  <p>This symbol is the offset where the <code>fontStyle</code>
			///  attribute's value can be found in the <code>FontFamilyFont</code> array.
			///  </p><p>Use with <code>FontFamilyFont</code>.
			///  </p>
			///  <p>May be a string value, which is a must.
			///  </p>
			///  <p>Must be one of the following constant values.</p>
			///  <table>
			///  <colgroup align="left" />
			///  <colgroup align="left" />
			///  <colgroup align="left" />
			///  <tr><th>Constant</th><th>Value</th><th>Description</th></tr>
			///  <tr><td><code></code></td><td></td><td></td></tr>
			///  </table>
			///  @attr name android:fontStyle
			/// </summary>
			public const int FontFamilyFont_fontStyle = 3;
			
			/// <summary>
			///  <p>This symbol is the offset where the <code>fontWeight</code>
			///  attribute's value can be found in the <code>FontFamilyFont</code> array.
			///  </p><p>Use with <code>FontFamilyFont</code>.
			///  </p>
			///  <p>May be a string value, which is a must.
			///  </p>
			///  <p>Must be one of the following constant values.</p>
			///  <table>
			///  <colgroup align="left" />
			///  <colgroup align="left" />
			///  <colgroup align="left" />
			///  <tr><th>Constant</th><th>Value</th><th>Description</th></tr>
			///  <tr><td><code></code></td><td></td><td></td></tr>
			///  </table>
			///  @attr name android:fontWeight
			/// </summary>
			public const int FontFamilyFont_fontWeight = 5;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
