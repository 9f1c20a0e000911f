// Native closures of the applet adapters' lambdas (scope type, block __lN, closure). Each holds the
// managed callback it captured; Module1 reads and writes them only through pointers.

namespace Zennomex.Tool.Applets.ComponentModelSelector.Interop
{
	/// <summary>
	/// One block, __l5, with one closure type; no type in this file declares any field.
	/// </summary>
	public struct hd
	{
		public struct __l5
		{
			public struct cfi
			{
			}
		}
	}
}

namespace Zennomex.Tool.Applets.LatheCenterDesigner.Interop
{
	/// <summary>
	/// This namespace has two scopes, he and hf, each with a single block and closure.
	/// </summary>
	public struct he
	{
		public struct __l5
		{
			public struct cgf
			{
			}
		}
	}

	public struct hf
	{
		public struct __l5
		{
			public struct cgi
			{
			}
		}
	}
}

namespace Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop
{
	public struct hi
	{
		public struct __l5
		{
			public struct cjx
			{
			}
		}
	}

	public struct hj
	{
		public struct __l5
		{
			public struct ckj
			{
			}
		}
	}

	/// <summary>
	/// Three blocks, __l5, __l8 and __l11, each holding one closure type.
	/// </summary>
	public struct hk
	{
		public struct __l5
		{
			public struct cjs
			{
			}
		}

		public struct __l8
		{
			public struct cjt
			{
			}
		}

		public struct __l11
		{
			public struct cju
			{
			}
		}
	}

	/// <summary>
	/// Two blocks, __l5 and __l8, each with one closure type.
	/// </summary>
	public struct hl
	{
		public struct __l5
		{
			public struct cjv
			{
			}
		}

		public struct __l8
		{
			public struct cjw
			{
			}
		}
	}
}

namespace Zennomex.Tool.Applets.MillToolDesigner.Interop
{
	public struct hm
	{
		public struct __l5
		{
			public struct cmj
			{
			}
		}
	}

	public struct hn
	{
		public struct __l5
		{
			public struct cmt
			{
			}
		}
	}

	/// <summary>
	/// Three blocks, __l5, __l8 and __l11, each with one closure type.
	/// </summary>
	public struct ho
	{
		public struct __l5
		{
			public struct cmc
			{
			}
		}

		public struct __l8
		{
			public struct cmd
			{
			}
		}

		public struct __l11
		{
			public struct cme
			{
			}
		}
	}

	/// <summary>
	/// Two blocks, __l5 and __l8, each with one closure type.
	/// </summary>
	public struct hp
	{
		public struct __l5
		{
			public struct cmf
			{
			}
		}

		public struct __l8
		{
			public struct cmg
			{
			}
		}
	}
}

namespace Zennomex.Tool.Applets.MillToolpathToolPage.Interop
{
	public struct hq
	{
		public struct __l5
		{
			public struct cof
			{
			}
		}
	}
}

namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
	/// <summary>
	/// Two scopes here, hs and ht, each with one block and one closure type.
	/// </summary>
	public struct hs
	{
		public struct __l5
		{
			public struct csj
			{
			}
		}
	}

	public struct ht
	{
		public struct __l5
		{
			public struct csb
			{
			}
		}
	}
}
