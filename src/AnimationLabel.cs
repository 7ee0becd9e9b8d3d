/*
 * Plays frame-by-frame animations of a mascot picture on a Label by swapping bitmap resources on a
 * 100 ms WinForms timer. Each AnimationKind maps to a fixed list of scenes in scenarios_.
 * AnimatonStart shows the first scene and arms the timer. OnTimerTick counts ticks per scene,
 * advances or loops back, and stops on the scene whose interval is -1. Only the Happy and Bye
 * scenarios end on a scene with callHander_ set, so only they raise FinishedAnimation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using LLJoyGUI.Properties;

namespace LLJoyGUI
{
    public class AnimationLabel : Label
    {
        /// <summary>
        /// Scene names are looked up as bitmaps in the project resources with this culture.
        /// </summary>
        ResourceManager resMan_ = Resources.ResourceManager;
        CultureInfo culture_ = Resources.Culture;
        /// <summary>
        /// Kind currently playing; it goes back to None when a scenario reaches its final scene,
        /// which lets AnimatonStart tell a running animation from an idle label.
        /// </summary>
        AnimationKind animate_ = AnimationKind.None;
        List<AnimateScene> scenario_ = null;
        /// <summary>
        /// Timer period in milliseconds; scene intervals count these ticks, so an interval_ of 2
        /// lasts about 200 ms.
        /// </summary>
        int timeSlice_ = 100;

        /// <summary>
        /// Every AnimationKind has one entry here, and each list ends with a scene whose interval_
        /// is -1, the frame left on screen when the timer stops. Happy trace: Happy1 for 2 ticks,
        /// then Happy2 for 2 ticks, then back to scene 0 until Happy2 has finished 5 times, then
        /// JoynerBase and the event, about 2 seconds in all.
        /// </summary>
        readonly List<AnimateScenario> scenarios_ = new List<AnimateScenario>() {
            new AnimateScenario(){ kind_ = AnimationKind.None, scenario_ = new List<AnimateScene>() {
                new AnimateScene(){ resName_="JoynerBase", interval_=-1 }
            } },
            new AnimateScenario(){ kind_ = AnimationKind.Happy, scenario_ = new List<AnimateScene>() {
                new AnimateScene(){ resName_="JoynerHappy1", interval_=2 },
                new AnimateScene(){ resName_="JoynerHappy2", interval_=2, loopIndex_=0, loopCount_=5 },
                new AnimateScene(){ resName_="JoynerBase", interval_=-1, callHander_=true }
            } },
            new AnimateScenario(){ kind_ = AnimationKind.Wakeup, scenario_ = new List<AnimateScene>() {
                new AnimateScene(){ resName_="JoynerBlink", interval_=10 },
                new AnimateScene(){ resName_="JoynerBase", interval_=5 },
                new AnimateScene(){ resName_="JoynerBlink", interval_=1 },
                new AnimateScene(){ resName_="JoynerBase", interval_=1, loopIndex_=2, loopCount_=3 },
                new AnimateScene(){ resName_="JoynerBase", interval_=-1 }
            } },
            new AnimateScenario(){ kind_ = AnimationKind.Good, scenario_ = new List<AnimateScene>() {
                new AnimateScene(){ resName_="JoynerGood1", interval_=5 },
                new AnimateScene(){ resName_="JoynerGood2", interval_=50 },
                new AnimateScene(){ resName_="JoynerBase", interval_=-1 }
            } },
            new AnimateScenario(){ kind_ = AnimationKind.Walking, scenario_ = new List<AnimateScene>() {
                new AnimateScene(){ resName_="JoynerWalk1", interval_=1 },
                new AnimateScene(){ resName_="JoynerWalk2", interval_=2 },
                new AnimateScene(){ resName_="JoynerWalk1", interval_=1 },
                new AnimateScene(){ resName_="JoynerWalk3", interval_=2, loopIndex_=0, loopCount_=5 },
                new AnimateScene(){ resName_="JoynerWalk1", interval_=2 },
                new AnimateScene(){ resName_="JoynerBase", interval_=-1 }
            } },
            new AnimateScenario(){ kind_ = AnimationKind.Bad, scenario_ = new List<AnimateScene>() {
                new AnimateScene(){ resName_="JoynerBad1", interval_=10 },
                new AnimateScene(){ resName_="JoynerBad2", interval_=50 },
                new AnimateScene(){ resName_="JoynerBase", interval_=-1 }
            } },
            new AnimateScenario(){ kind_ = AnimationKind.Hit, scenario_ = new List<AnimateScene>() {
                new AnimateScene(){ resName_="JoynerHit", interval_=20 },
                new AnimateScene(){ resName_="JoynerBase", interval_=-1 }
            } },
            new AnimateScenario(){ kind_ = AnimationKind.DoubleHit, scenario_ = new List<AnimateScene>() {
                new AnimateScene(){ resName_="JoynerBad2", interval_=20 },
                new AnimateScene(){ resName_="JoynerBase", interval_=-1 }
            } },
            new AnimateScenario(){ kind_ = AnimationKind.Bye, scenario_ = new List<AnimateScene>() {
                new AnimateScene(){ resName_="JoynerBye1", interval_=2 },
                new AnimateScene(){ resName_="JoynerBye2", interval_=2, loopIndex_=0, loopCount_=3 },
                new AnimateScene(){ resName_="JoynerBase", interval_=-1, callHander_=true }
            } }
        };

        /// <summary>
        /// Index of the scene on screen, or -1 when nothing is advancing; OnTimerTick acts only
        /// when this is not -1.
        /// </summary>
        int animateIndex_ = -1;
        /// <summary>
        /// Ticks spent in the current scene, compared with its interval_ and reset to 0 on each
        /// scene change.
        /// </summary>
        int animateInterval_ = -1;
        /// <summary>
        /// Completed passes through the current loop scene; it is reset to 0 when a loop ends or an
        /// animation starts.
        /// </summary>
        int animateCount_ = -1;

        Timer timer_ = null;

        class AnimateScenario
        {
            public AnimationKind  kind_;
            public List<AnimateScene> scenario_ = null;
        }

        class AnimateScene
        {
            public string resName_ = "";
            /// <summary>
            /// Ticks the scene stays on screen; -1 marks the last scene, where the timer stops.
            /// </summary>
            public int interval_ = -1;
            /// <summary>
            /// When loopCount_ is not -1, finishing this scene jumps back to loopIndex_ until the
            /// scene has finished loopCount_ times, then moves on.
            /// </summary>
            public int loopIndex_ = -1;
            public int loopCount_ = -1;
            /// <summary>
            /// On a final scene, raise FinishedAnimation once it is reached.
            /// </summary>
            public bool callHander_ = false;
        }

        public AnimationLabel()
        {
            InitializeComponent();
            SetTimerHandler();
        }

        public AnimationLabel(IContainer container)
        {
            // Registering with the designer's container lets that container dispose the label
            // along with the form's other components.
            container.Add(this);

            InitializeComponent();
            SetTimerHandler();
        }

        void SetTimerHandler()
        {
            // The timer runs for the control's whole life; while animateIndex_ is -1 its ticks do
            // nothing until AnimatonStart sets a scene.
            timer_.Enabled = true;
            timer_.Interval = timeSlice_;	// 100ms
            timer_.Tick += new EventHandler(OnTimerTick);
            timer_.Start();

            animateIndex_ = -1;
        }

        /// <summary>
        /// アニメーション
        /// </summary>
        /// <param name="animate">アニメーション種</param>
        public void AnimatonStart(AnimationKind animate, bool restart = true)
        {
            // A running animation is interrupted by stopping the timer and clearing the position;
            // an idle label skips this and always starts.
            if (animate_ != AnimationKind.None)
            {
                // With restart false, a request for the kind already playing leaves it running
                // where it is.
                if (animate_ == animate && !restart)
                {
                    return;
                }
                timer_.Stop();
                animateIndex_ = -1;
                animateInterval_ = -1;
            }

            animate_ = animate;
            animateIndex_ = 0;
            animateCount_ = 0;

            var scenario = scenarios_.FirstOrDefault(s => s.kind_ == animate_);
            if (scenario != null)
            {
                scenario_ = scenario.scenario_;
                if (scenario_ != null)
                {
                    AnimateBitmap(scenario_[0].resName_);
                    // A first scene with a positive interval needs the timer; a lone -1 scene, as
                    // for None, is shown at once and leaves the label idle.
                    if (scenario_[0].interval_ > 0)
                    {
                        animateInterval_ = 0;
                        timer_.Start();
                    }
                    else
                    {
                        animateInterval_ = -1;
                        animateIndex_ = -1;
                    }
                }
            }
        }

        /// <summary>
        /// ビットマップ画像をラベルに設定
        /// </summary>
        /// <param name="name">リソース名</param>
        public void AnimateBitmap(string name)
        {
                object obj = resMan_.GetObject(name, culture_);
                // Names that do not resolve to a Bitmap leave the current Image unchanged.
                if (obj != null)
                {
                    if (obj.GetType() == typeof(Bitmap))
                    {
                        Image = (Bitmap)obj; 
                    }
                }
        }

        /// <summary>
        /// タイマータイムアウト
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnTimerTick(object sender, EventArgs e)
        {
            // Ticks while hidden return before the counter moves, so the animation pauses and
            // resumes where it was once visible again.
            if (!Visible)
            {
                return;
            }

            if( animateIndex_ != -1 ) 
            {
                // Example: with interval_ 2, the scene changes on the second tick after it
                // appeared.
                if( ++animateInterval_ >= scenario_[animateIndex_].interval_ )
                {
                    animateInterval_ = 0;
                    // 繰返し回数
                    if (scenario_[animateIndex_].loopCount_ != -1)
                    {
                        // Walking trace: scene 3 has loopCount_ 5, so its first four completions
                        // jump back to scene 0 and the fifth moves on to scene 4.
                        if (++animateCount_ >= scenario_[animateIndex_].loopCount_)
                        {
                            animateIndex_++;
                            animateCount_ = 0;
                        }
                        else
                        {
                            animateIndex_ = scenario_[animateIndex_].loopIndex_;
                        }
                    }
                    else
                    {
                        animateIndex_++;
                    }

                    if( animateIndex_ != -1 )
                    {
                        // 最終画像
                        if (scenario_[animateIndex_].interval_ == -1) 
                        {
                            // The state is reset before the event is raised, so a handler may
                            // start another animation; the event carries the kind that just
                            // finished.
                            AnimateBitmap(scenario_[animateIndex_].resName_);
                            timer_.Stop();
                            bool callHander = scenario_[animateIndex_].callHander_;
                            AnimationKind finished = animate_;
                            animateIndex_ = -1;
                            animate_ = AnimationKind.None;
                            if (callHander) 
                            {
                                OnFinishedAnimation(new AnimateEventArgs(finished));
                            }
                        }
                        else
                        {
                            // Intermediate scene: show it and keep counting on later ticks.
                            AnimateBitmap(scenario_[animateIndex_].resName_);
                        }
                    }
                }
            }
        }

        #region アニメーション終了通知

        /// <summary>
        /// The handler runs synchronously inside OnTimerTick, after the timer has been stopped.
        /// </summary>
        public event FinishedAnimationEventHandler FinishedAnimation;

        protected virtual void OnFinishedAnimation(AnimateEventArgs e)
        {
            // With no subscribers nothing is invoked.
            FinishedAnimation?.Invoke(this, e);
        }

		#endregion

		#region Required コンポーネント デザイナ変数

		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private IContainer components = null;

        #endregion

        #region リソースの破棄 
		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// components owns timer_, created in InitializeComponent, so this also
					// releases the timer.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

        #region コンポーネント デザイナで生成されたコード 

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer_ = new System.Windows.Forms.Timer(this.components);
        }

        #endregion
    }
}
