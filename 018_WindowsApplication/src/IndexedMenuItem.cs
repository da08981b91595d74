/*
 * Turns a menu item's click into a custom event carrying the item's position and its checked state
 * at click time. The constructor wires the base Click event to a private handler, which builds the
 * arguments and calls subscribers added through the synchronized accessors.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace WindowsApplication
{
	public class IndexedClickEventArgs : EventArgs
	{
		private int index;
		/// <summary>
		/// Holds the Checked value read when the click was handled.
		/// </summary>
		private bool m_bPastState;

		public IndexedClickEventArgs( int index, bool bPastState ) {
			this.index = index;
			this.m_bPastState = bPastState;
		}

		public int Index {
			get { return this.index; }
			set { this.index = value; }
		}

		public bool PastState {
			get { return this.m_bPastState; }
			set { this.m_bPastState = value; }
		}
	}

	public class IndexedMenuItem : MenuItem
	{
		public delegate void IndexedClickEvent( IndexedClickEventArgs e );

		private IndexedClickEvent m_indexedClick;
		public IndexedMenuItem()
		{
			Click += new EventHandler(IndexedMenuItemClick);
		}

		public event IndexedClickEvent IndexedClick {
			// Synchronized locks the instance so concurrent add and remove calls don't lose
			// subscribers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				m_indexedClick += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				m_indexedClick -= value;
			}
		}

		private void IndexedMenuItemClick(object sender, EventArgs e) {
			// With no subscribers the click is ignored.
			if( m_indexedClick != null ) {
				if( !Checked ) {
					// Index is the item's position within its parent menu.
					m_indexedClick( new IndexedClickEventArgs( Index, false ) );
				}
				else {
					m_indexedClick( new IndexedClickEventArgs( Index, true ) );
				}
			}
		}
	}
}
