/*
 * Draws tree node labels itself, using an ImageText helper that can mix registered icons into
 * text, and caches each drawn label as a bitmap. The cache key is a hash of the label's selection,
 * colors, font and text. OnDrawNode looks up that cache and moves a hit to the front; on a miss it
 * paints a new bitmap and evicts the last entry when the list is full, then copies the bitmap onto
 * the control. BeginUpdate, EndUpdate and WndProc share paintEnabler_, so WM_PAINT is passed on
 * only while painting is enabled. Helper methods collapse expanded sibling or child nodes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace LLJoyGUI {
    public class ImageTreeView : TreeView {
        /// <summary>
        /// One cached label: hash_ is the key built in OnDrawNode, bmp_ is the drawn bitmap held by
        /// the cache, and size_ is the text width returned by ImageText.DrawImageText.
        /// </summary>
        public class ImageCache {
            public int hash_;
            public Bitmap bmp_;
            public int size_;
        }
        /// <summary>
        /// Holds both window message ids and one extended window style bit, each cast to int where
        /// it is used.
        /// </summary>
        private enum WINMSG : int {
            WM_PAINT = 0x000F,
            WM_ERASEBKGND = 0x0014,
            WM_VSCROLL = 0x0115,
            WS_EX_COMPOSITE = 0x02000000
        }
        private readonly int drawMargin_ = 6;
        /// <summary>
        /// Fully transparent black has ARGB value 0, the same as Color.Empty, so a node color equal
        /// to it falls back to foreColor_ or backColor_.
        /// </summary>
        private readonly Color nullColor_ = Color.FromArgb( 0, 0, 0, 0 );
        private readonly Color backColor_ = Color.FromArgb( 255, 255, 255, 255 );
        private readonly Color foreColor_ = Color.FromArgb( 255, 0, 0, 0 );
        private ImageText imgText_ = new ImageText();
        private Color grayColor_ = Color.FromArgb( 255, 128, 128, 128 );
        private readonly int twoDrawMarin_;
        /// <summary>
        /// Kept in most-recently-used order: index 0 is the newest entry, and the last entry is the
        /// one evicted.
        /// </summary>
        private List<ImageCache> cacheList_ = new List<ImageCache>();
        private readonly int cacheSize_ = 256;
        /// <summary>
        /// Extra width added to each cached bitmap beyond the node bounds, leaving room past the
        /// label's right edge.
        /// </summary>
        private readonly int bmpMargin_ = 32;
        private System.Resources.ResourceManager resMan_;
        private CultureInfo culture_;
        private SemaphoreEnabler paintEnabler_ = new SemaphoreEnabler();
        private TreeNode updateNode_;
        private Pen dotPen_;
        private System.ComponentModel.IContainer components;

        public ImageTreeView() {
            InitializeComponent();
            resMan_ = global::LLJoyGUI.Properties.Resources.ResourceManager;
            culture_ = global::LLJoyGUI.Properties.Resources.Culture;
            // With OwnerDrawText the control still draws lines, expand buttons and images itself;
            // only the label goes through OnDrawNode.
            DrawMode = TreeViewDrawMode.OwnerDrawText;
            twoDrawMarin_ = drawMargin_ * 2;
            dotPen_ = new Pen( Color.FromArgb( 128, 128, 128 ) );
            dotPen_.DashStyle = DashStyle.Dot;
        }

        // 自動更新をOFFにする
        public new void BeginUpdate() {
            // The base call is made only when Disable returns true, so SemaphoreEnabler decides
            // whether nested calls reach the native control.
            if ( paintEnabler_.Disable() ) {
                base.BeginUpdate();
            }
        }
        // 自動更新をONにする
        public new void EndUpdate() {
            // Mirrors BeginUpdate: base.EndUpdate runs only when Enable returns true.
            if ( paintEnabler_.Enable() ) {
                base.EndUpdate();
            }
        }
        // Update時の再描画ちらつき防止
        protected override CreateParams CreateParams {
            get {
                var param = base.CreateParams;

                // ダブルバッファが効かないのは前期以前のOS
                if ( Environment.OSVersion.Version.Major >= 6 ) {
                    param.ExStyle |= (int)WINMSG.WS_EX_COMPOSITE;
                }

                return param;
            }
        }
        // Update時の再描画ちらつき防止
        protected override void WndProc( ref System.Windows.Forms.Message m ) {
            // A WM_PAINT that arrives while paintEnabler_ reports disabled matches neither branch
            // and never reaches base.WndProc, so the control is not repainted until painting is
            // enabled again.
            if ( m.Msg == (int)WINMSG.WM_PAINT ) {
                // DoubleBufferON時には、データの更新開始を示す
                // BeginUpdateによって、VSCROLLメッセージが来るので
                // そのタイミングで再描画要求を送りたいけど
                // 他のメッセージが送られてきてしまうため
                // 透過情報を保持しつつ、再描画要求をする
                if ( paintEnabler_.IsEnable() ) {
                    // Both branches pass the message on; the second one also clears updateNode_
                    // after painting.
                    if ( updateNode_ == null ) {
                        // 基本的にWM_PAINT以外は動かなくする
                        base.WndProc( ref m );
                        return;
                    } else {
                        // OnDrawNodeからNodeが通知されていたら
                        // W_PAINTを処理する(更新時以外は、WM_PAINTを送らないようにする)
                        base.WndProc( ref m );
                        updateNode_ = null;
                        return;
                    }
                }
            } else {
                // Every message other than WM_PAINT goes to the base handler unchanged.
                base.WndProc( ref m );
            }
        }
        public void BeginUpdateNode(TreeNode node) {
        }
        public void EndUpdateNode() {
        }
        // 文字列の描画に使用する画像を追加(画像は、ImageCacheによりキャッシュされる)
        public bool AddIcon(Icon icon, String key) {
            return imgText_.AddIcon( icon, key );
        }
        public bool RemoveIcon( String key ) {
            return imgText_.RemoveIcon( key );
        }
        public void ClearIcon() {
            imgText_.ClearIcon();
        }
        // 指定したノードの子ノードに伸びているノードを根っこに戻す
        public void CollapseOthers( TreeNode node ) {
            // Collapses only the direct children of node that are expanded; deeper descendants are
            // not visited here.
            foreach ( TreeNode childNode in node.Nodes ) {
                // もし、指定したノードの子で同じノードがあ害を引き起こさないように除外(WARNING用)
                if ( childNode != node && childNode.IsExpanded ) {
                    childNode.Collapse();
                }
            }
        }
        // 指定したノードの親ノードの指定した時点な子ノードを根っこに戻す
        public void CollapseParentOthers( TreeNode node ) {
            // A root node has no Parent, so calling this on a root does nothing.
            if ( node.Parent != null ) {
                foreach ( TreeNode childNode in node.Parent.Nodes ) {
                    // もし、指定したノードの子で同じノードがあると害を引き起こさないように除外(WARNING用)
                    if ( childNode != node && childNode.IsExpanded ) {
                        childNode.Collapse();
                    }
                }
            }
        }
        // 指定したノードの子ノードをすべて根っこに戻す
        public void CollapseChilds( TreeNode node ) {
            // Works like CollapseOthers but without the identity check.
            foreach ( TreeNode childNode in node.Nodes ) {
                // もし、指定したノードの子で同じノードがあると害を引き起こさないように除外(WARNING用)
                // opend時には、すべて削除
                if ( childNode.IsExpanded ) {
                    childNode.Collapse();
                }
            }
        }

        // Nodeを描画
        protected override void OnDrawNode( DrawTreeNodeEventArgs e ) {
            // おけサイズの時は、描画無し
            if ( e.Bounds.Height < 1 || e.Bounds.Width < 1 ) { return; }
            // 非表示のものは、描画無し
            if ( !e.Node.IsVisible ) { return; }

            // ノードの前景色を決定する
            Color textColor = BitSet.IsBitSet( e.State, TreeNodeStates.Grayed ) ? grayColor_ :
                              e.Node.ForeColor.ToArgb() == nullColor_.ToArgb() ? foreColor_ : e.Node.ForeColor;

            // ノードの背景色を決定する
            Color itemBackColor = e.Node.BackColor.ToArgb() == nullColor_.ToArgb() ? backColor_ : e.Node.BackColor;

            // ノードの選択状態を取得する
            bool selected = BitSet.IsBitSet( e.State, TreeNodeStates.Selected );

            // ノードのフォント情報を取得する
            Font font = e.Node.NodeFont != null ? e.Node.NodeFont : this.Font;

            // 描画先画像(一時的な画像でないと透過情報が台無しになる可能性があるので)
            Graphics canvas = e.Graphics;

            // 描画先サイズ
            int bmpWidth = e.Bounds.Width;
            // Example: bounds of 100 by 18 give a 132 by 18 cached bitmap once bmpMargin_ is
            // added.
            int bmpHeight = e.Bounds.Height;

            // 文字情報をハッシュ化するため、描画情報を文字列化
            String tmpStr = selected ? "select" : "";
            // Nodes with the same selection, colors, font, style and text produce the same key and
            // reuse one cached bitmap, whatever their bounds.
            String msg = tmpStr + textColor.ToString() + itemBackColor.ToString() + font.ToString() + font.Style.ToString() + e.Node.Text;
            // Lookup compares only this int, so the cache holds at most one entry per hash value.
            int hash = msg.GetHashCode();

            // 描画先キャッシュ
            Bitmap bmp = null;
            // The -1 is replaced on both paths, either by the cached width or by the width
            // DrawImageText returns.
            int size = -1;

            // ヒットしたキャッシュ
            ImageCache hitCache = null;

            // ヒット検索
            int hitIndex = cacheList_.FindIndex( c => c.hash_ == hash );
            // On a hit the entry is removed here and reinserted at index 0 below, which moves it
            // to the front without changing the list length.
            if ( hitIndex != -1 ) {
                // キャッシュしていたら、それを利用し最新情報に更新
                hitCache = cacheList_[hitIndex];
                bmp = hitCache.bmp_;
                size = hitCache.size_;
                cacheList_.RemoveAt( hitIndex );
            } else {
                // キャッシュが無かったら作成
                SolidBrush backBrush = new SolidBrush( itemBackColor );

                // The width drawn later is the larger of size and the bounds width. With bounds
                // 100 and text size 120, 120 pixels are drawn. With size 80, 100 pixels are drawn,
                // and the strip from 80 to 132 has already been filled with the background.
                int canvasWidth = bmpWidth + bmpMargin_;

                // This Bitmap constructor takes its resolution from the control's Graphics.
                bmp = new Bitmap( canvasWidth, bmpHeight, canvas );
                Graphics canvasBmp = Graphics.FromImage( bmp );

                // 背景色の塗りつぶし
                if ( BitSet.IsBitSet( e.State, TreeNodeStates.Selected ) ) {
                    // 選択色は、決め打ち
                    SolidBrush selectBrush = new SolidBrush( Color.Chocolate );
                    // Selected labels use a fixed chocolate background with white text. This
                    // override comes after the hash was computed, so the key still reflects the
                    // original text color.
                    textColor = Color.White;
                    canvasBmp.FillRectangle( selectBrush, 0, 0, canvasWidth, bmpHeight );
                } else {
                    canvasBmp.FillRectangle( backBrush, 0, 0, canvasWidth, bmpHeight );
                }

                // テキスト描画(1バイト文字の描画に難あり.Utf-8ならば問題無い)
                size = imgText_.DrawImageText( ref canvasBmp, font, textColor, e.Node.Text, 0, 0 );
                // フォーカスを示す線を描画
                if ( BitSet.IsBitSet( e.State, TreeNodeStates.Focused ) ) {
                    // The dotted focus frame surrounds only the drawn text width, not the whole
                    // bitmap.
                    canvasBmp.DrawRectangle( dotPen_, 0, 0, size - 1, bmpHeight - 1 );
                }
                // 右端の空き部分を背景色に塗りつぶす
                canvasBmp.FillRectangle( backBrush, size, 0, canvasWidth - size, bmpHeight );

                // 新しいキャッシュを作成
                hitCache = new ImageCache();

                hitCache.hash_ = hash;
                hitCache.bmp_ = bmp;
                hitCache.size_ = size;

                // キャッシュがあふれていたら古いキャッシュから削除
                if ( cacheList_.Count >= cacheSize_ ) {
                    // The list is full at cacheSize_ entries. The last, least recently used entry
                    // is dropped and its bitmap disposed before the new entry is inserted, so the
                    // count stays at cacheSize_.
                    int cacheIndex = cacheList_.Count - 1;
                    cacheList_[cacheIndex].bmp_.Dispose();
                    cacheList_.RemoveAt( cacheIndex );
                }
                // The bitmap itself stays alive in the cache; only the Graphics used to paint it
                // is released.
                canvasBmp.Dispose();
            }

            // キャッシュ先頭に描画情報を挿入
            cacheList_.Insert( 0, hitCache );

            // TreeView上に描画
            canvas.DrawImageUnscaledAndClipped( bmp, new Rectangle( e.Bounds.Left, e.Bounds.Top,
                                                                    size > bmpWidth ? size : bmpWidth, bmpHeight ) );

        }

        /// <summary>
        /// Releases the designer-created components container before the base TreeView cleanup
        /// runs.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if ( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナのサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
