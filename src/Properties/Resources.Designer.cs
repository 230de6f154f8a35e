namespace FruitMachinePro.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCode]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FruitMachinePro.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		private static global::System.Drawing.Bitmap GetBitmap(string name)
		{
			object obj = ResourceManager.GetObject(name, resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}

		internal static global::System.Drawing.Bitmap _0
		{
			get { return GetBitmap("_0"); }
		}

		internal static global::System.Drawing.Bitmap _1
		{
			get { return GetBitmap("_1"); }
		}

		internal static global::System.Drawing.Bitmap _2
		{
			get { return GetBitmap("_2"); }
		}

		internal static global::System.Drawing.Bitmap _3
		{
			get { return GetBitmap("_3"); }
		}

		internal static global::System.Drawing.Bitmap _4
		{
			get { return GetBitmap("_4"); }
		}

		internal static global::System.Drawing.Bitmap _5
		{
			get { return GetBitmap("_5"); }
		}

		internal static global::System.Drawing.Bitmap _6
		{
			get { return GetBitmap("_6"); }
		}

		internal static global::System.Drawing.Bitmap _7
		{
			get { return GetBitmap("_7"); }
		}

		internal static global::System.Drawing.Bitmap _8
		{
			get { return GetBitmap("_8"); }
		}

		internal static global::System.Drawing.Bitmap _9
		{
			get { return GetBitmap("_9"); }
		}

		internal static global::System.Drawing.Bitmap CollectOff
		{
			get { return GetBitmap("CollectOff"); }
		}

		internal static global::System.Drawing.Bitmap CollectOn
		{
			get { return GetBitmap("CollectOn"); }
		}

		internal static global::System.Drawing.Bitmap GameOver
		{
			get { return GetBitmap("GameOver"); }
		}

		internal static global::System.Drawing.Bitmap HeldOn
		{
			get { return GetBitmap("HeldOn"); }
		}

		internal static global::System.Drawing.Bitmap HoldOff
		{
			get { return GetBitmap("HoldOff"); }
		}

		internal static global::System.Drawing.Bitmap HoldOn
		{
			get { return GetBitmap("HoldOn"); }
		}

		internal static global::System.Drawing.Bitmap NudgeDownOff
		{
			get { return GetBitmap("NudgeDownOff"); }
		}

		internal static global::System.Drawing.Bitmap NudgeDownOn
		{
			get { return GetBitmap("NudgeDownOn"); }
		}

		internal static global::System.Drawing.Bitmap NudgeUpOff
		{
			get { return GetBitmap("NudgeUpOff"); }
		}

		internal static global::System.Drawing.Bitmap NudgeUpOn
		{
			get { return GetBitmap("NudgeUpOn"); }
		}

		internal static global::System.Drawing.Bitmap SpinOff
		{
			get { return GetBitmap("SpinOff"); }
		}

		internal static global::System.Drawing.Bitmap SpinOn
		{
			get { return GetBitmap("SpinOn"); }
		}

		internal static global::System.Drawing.Bitmap StartOff
		{
			get { return GetBitmap("StartOff"); }
		}

		internal static global::System.Drawing.Bitmap StartOn
		{
			get { return GetBitmap("StartOn"); }
		}

		internal static global::System.Drawing.Bitmap WBOverlay
		{
			get { return GetBitmap("WBOverlay"); }
		}
	}
}
