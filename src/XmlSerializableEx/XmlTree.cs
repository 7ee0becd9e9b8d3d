/*
 * Mirrors a hierarchy of data objects into WinForms TreeNodes for display in a tree view, and
 * keeps that bookkeeping out of XML serialization. Each XmlTree owns one TreeNode whose Tag points
 * back to it. Children are held in subs_ through AddNode, or a derived class attaches them from
 * its UpdateChild override with the Update helpers. UpdateTree starts a pass with a new key:
 * UpdateNode walks downward, attaching missing TreeNodes, renumbering nodeIndex_, refreshing
 * labels and stamping each visited object with the key. EndChild then removes child TreeNodes
 * whose objects were not stamped in that pass, so entries dropped from the data disappear from the
 * view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace XmlSerializableEx
{
    /// <summary>
    /// ツリー構造でXMLを保存・読み込みするクラス
    /// </summary>
    [Serializable()]
    public class XmlTree
    {
        /// <summary>
        /// ツリー構造親
        /// </summary>
        [XmlIgnore]
        public XmlTree xmlParent_ = null; // ツリー構造親

        /// <summary>
        /// ツリービュー
        /// </summary>
        [XmlIgnore]
        private LLJoyGUI.ImageTreeView view_ = null; // ツリービュー

        /// <summary>
        /// TreeNodeに書き込む文字列
        /// </summary>
        [XmlIgnore]
        public string text_ = ""; // TreeNodeに書き込む文字列

        /// <summary>
        /// TreeNode削除検出用
        /// </summary>
        [XmlIgnore]
        public int key_ = -1; // TreeNode削除検出用

        /// <summary>
        /// ツリーでのIndex
        /// </summary>
        [XmlIgnore]
        public int nodeIndex_ { get; set; } = -1; // ツリーでのIndex

        /// <summary>
        /// ツリービュー用Node
        /// </summary>
        [XmlIgnore]
        protected TreeNode node_ = new TreeNode(); // ツリービュー用Node

        /// <summary>
        /// ツリー構造
        /// </summary>
        [XmlIgnore]
        private List<XmlTree> subs_ = new List<XmlTree>(); // ツリー構造

        /// <summary>
        /// 初期化処理
        /// </summary>
        public XmlTree()
        {
            // UpdateNode and EndChild use the Tag link to find which data object a child TreeNode
            // belongs to. XmlSerializer also needs this parameterless constructor.
            node_.Tag = this;
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        public XmlTree(string name)
        {
            text_ = name;

            node_.Tag = this;
            subs_ = new List<XmlTree>();
        }

        /// <summary>
        /// TreeViewに登録
        /// </summary>
        /// <param name="view">表示するTreeView</param>
        public virtual bool AddView(LLJoyGUI.ImageTreeView view)
        {
            // Only this TreeNode is added to the view; the children appear under it through the
            // TreeNode hierarchy.
            view.Nodes.Add(node_);

            return true;
        }

        /// <summary>
        /// ノードの子供を更新する
        /// </summary>
        /// <param name="view">表示するTreeView</param>
        public virtual bool AddViewNode(LLJoyGUI.ImageTreeView view)
        {
            return true;
        }
        /// <summary>
        /// ツリーを更新する
        /// </summary>
        public virtual bool UpdateTree()
        {
            // basekey_ is static, so all trees share one counter. At int.MaxValue it is reset so
            // that the increment wraps to 0 instead of overflowing. Keys are only compared for
            // equality, so each pass just needs a key that differs from the previous one.
            if (basekey_ == int.MaxValue) basekey_ = -1;
            basekey_++;
            return UpdateNode(null, basekey_);
        }
        /// <summary>
        /// ツリー更新用のキー
        /// </summary>
        [XmlIgnore]
        private static int basekey_ = -1;

        /// <summary>
        /// ツリーを更新する
        /// </summary>
        private bool UpdateNode(XmlTree parent, int key)
        {
            // With no parent this node is the root of the pass, and parent is then set to this so
            // that UpdateChild receives the root itself.
            if (parent != null)
            {
                // 子供に新しく入っていたらツリーに加える
                bool find = false;
                // Scans the parent's child TreeNodes by Tag so that a node already shown is not
                // added a second time.
                foreach (TreeNode tree in parent.node_.Nodes) if (tree.Tag == this) find = true;

                if (!find)
                {
                    xmlParent_ = parent;
                    parent.node_.Nodes.Add(node_);

                    view_ = parent.view_;
                }
            }
            else parent = this;

            int count = 0;
            // Children are refreshed depth first, before this node's own label, key and
            // UpdateChild hook. nodeIndex_ records each child's position in subs_, starting at 0.
            foreach (var sub in subs_)
            {
                // 子供に新しく入っていたらツリーに加える
                bool find = false;
                foreach (TreeNode tree in node_.Nodes)
                {
                    if (sub == tree.Tag)
                    {
                        find = true;
                        break;
                    }
                }

                if (!find)
                {
                    sub.xmlParent_ = this;
                    // Attaches a subs_ child whose TreeNode is not yet under this node, and hands
                    // it this node's view.
                    node_.Nodes.Add(sub.node_);

                    sub.view_ = view_;
                }

                // 更新
                sub.UpdateNode(this, key);

                // インデックスを更新
                sub.nodeIndex_ = count++;
            }

            // The label comes from the virtual ToString, so an override changes what the view
            // shows on every pass.
            node_.Text = ToString();
            // The key has to be stamped before EndChild runs, because EndChild keeps only the
            // children whose key_ equals this one.
            key_ = key;

            // データの更新
            if (!UpdateChild(parent, key_)) return false;

            // ツリーの終了処理
            return EndChild();
        }

        /// <summary>
        /// 子ノードを作成する
        /// </summary>
        /// <param name="name">表示名</param>
        /// <returns>子ノードのXmlTree</returns>
        protected XmlTree AddNode(string name)
        {
            // Creates a plain labelled grouping node. It goes into the TreeNode hierarchy and into
            // subs_ at the same time, so it shows before the next UpdateTree.
            XmlTree xmlTree = new XmlTree(name);
            xmlTree.xmlParent_ = this;
            xmlTree.text_ = name;

            // TreeNode
            xmlTree.node_.Text = name;
            xmlTree.node_.Tag = xmlTree;
            node_.Nodes.Add(xmlTree.node_);

            subs_.Add(xmlTree);

            return xmlTree;
        }
        /// <summary>
        /// ノードの追加
        /// </summary>
        /// <param name="tree">追加する子のXmlTree</param>
        /// <returns>子ノードのXmlTree</returns>
        protected XmlTree AddNode(XmlTree tree)
        {
            if (tree == null) return null;

            tree.xmlParent_ = this;
            node_.Nodes.Add(tree.node_);

            subs_.Add(tree);

            return tree;
        }
        /// <summary>
        /// ノードを取得する
        /// </summary>
        /// <returns>ノード情報</returns>
        public TreeNode GetNode() { return node_; }

        /// <summary>
        /// データを更新する
        /// </summary>
        /// <param name="parent">親のXmlTree</param>
        /// <param name="key">ツリー更新でのキー情報</param>
        /// <returns>成功or失敗</returns>
        protected virtual bool UpdateChild(XmlTree parent, int key)
        {
            // The default hook only keeps the key. An override attaches and refreshes the derived
            // class's own child objects with the helpers below, and returning false ends the pass
            // before EndChild runs.
            key_ = key;

            return true;
        }
        /// <summary>
        /// データを更新する
        /// </summary>
        /// <typeparam name="T">XmlTreeから派生したジェネリック型</typeparam>
        /// <param name="t">更新するインスタンス</param>
        /// <param name="key">ツリー更新でのキー情報</param>
        /// <returns>成功or失敗</returns>
        protected virtual bool UpdateData<T>(T t, int key) where T : XmlTree
        {
            // Attaches t under this node if it is not there yet and stamps it with the current
            // key, so the EndChild sweep keeps it.
            return t.UpdateNode(this, key);
        }
        /// <summary>
        /// リストを更新する
        /// </summary>
        /// <typeparam name="T">XmlTreeから派生したジェネリック型</typeparam>
        /// <param name="list">更新するリスト</param>
        /// <param name="key">ツリー更新でのキー情報</param>
        /// <returns>成功or失敗</returns>
        protected virtual bool UpdateList<T>(List<T> list, int key) where T : XmlTree
        {
            bool ret = true;

            // 更新
            int index = 0;
            foreach (var t in list)
            {
                // &= keeps updating the remaining items after a failure. For three items where the
                // second fails, all three are refreshed with nodeIndex_ 0, 1 and 2, and false is
                // returned.
                ret &= t.UpdateNode(this, key);
                t.nodeIndex_ = index++;
            }

            return ret;
        }
        /// <summary>
        /// 指定したデータを更新する
        /// </summary>
        /// <typeparam name="T">XmlTreeから派生したジェネリック型</typeparam>
        /// <param name="parent">親ノードに渡すXmlTree</param>
        /// <param name="t">更新するインスタンス</param>
        /// <param name="key">ツリー更新でのキー情報</param>
        /// <returns>成功or失敗</returns>
        protected virtual bool UpdateNodeData<T>(XmlTree parent, T t, int key) where T : XmlTree
        {
            // キーはParentに設定する
            parent.key_ = key;

            // Parent is stamped first, so that when it is itself a child TreeNode of this node,
            // such as one made by AddNode, this node's EndChild sweep does not remove it.
            return t.UpdateNode(parent, key);
        }
        /// <summary>
        /// 指定したリストを更新する
        /// </summary>
        /// <typeparam name="T">XmlTreeから派生したジェネリック型</typeparam>
        /// <param name="parent">親ノードに渡すXmlTree</param>
        /// <param name="list">更新するリスト</param>
        /// <param name="key">ツリー更新でのキー情報</param>
        /// <returns>成功or失敗</returns>
        protected virtual bool UpdateNodeList<T>(XmlTree parent, List<T> list, int key) where T : XmlTree
        {
            bool ret = true;
            // キーはParentに設定する
            parent.key_ = key;

            // 更新
            int index = 0;
            foreach (var t in list)
            {
                // Same accumulation and numbering as UpdateList, but the items are attached under
                // the given parent instead of under this node.
                ret &= t.UpdateNode(parent, key);
                t.nodeIndex_ = index++;
            }

            return ret;
        }
        /// <summary>
        /// ノードツリーの終了処理
        /// </summary>
        /// <returns>成功or失敗</returns>
        protected virtual bool EndChild()
        {
            // Child TreeNodes with a null Tag are left in place; the cast assumes that any other
            // Tag is an XmlTree.
            XmlTree tmpTree = null;

            // ｷｰが違うidがいたら削除する
            for (int i = 0; i < node_.Nodes.Count; i++)
            {
                // ﾅｾﾟ起こるのかわからないが判定
                if (node_.Nodes[i].Tag == null) continue;

                // tagをxmltreeにキャスト
                tmpTree = (XmlTree)node_.Nodes[i].Tag;

                // A differing key_ means the child was not visited in this pass. Its TreeNode is
                // removed and i is stepped back so the entry that shifts into slot i is not
                // skipped. The detached subtree is then swept using that child's own stale key.
                if (tmpTree.key_ != key_)
                {
                    // 存在しないので削除する
                    node_.Nodes.Remove(node_.Nodes[i--]);

                    // 消えた子のも
                    tmpTree.EndChild();
                }
            }

            return true;
        }
        /// <summary>
        /// TreeNodeに書き込む文字列
        /// </summary>
        /// <returns>書き込む文字列</returns>
        public override string ToString() { return text_; }

        /// <summary>
        /// TreeViewでマウスカーソルを重ねると出るTips
        /// </summary>
        public virtual string GetToolTipText() { return ""; }

        /// <summary>
        /// 親の親の親を探して返す
        /// </summary>
        /// <param name="tn">今持っているTreeNode</param>
        /// <returns>親リスト</returns>
        static public List<TreeNode> GetParentList(TreeNode tn)
        {
            TreeNode node = tn;

            List<TreeNode> nodes = new List<TreeNode>();

            // Collects tn first and then each ancestor up to the root, so index 0 is tn and the
            // last entry is the top-level node. A null tn gives an empty list.
            for (; node != null; node = node.Parent) nodes.Add(node);

            return nodes;
        }
    }
}
