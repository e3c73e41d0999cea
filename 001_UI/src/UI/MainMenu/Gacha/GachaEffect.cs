/*
 * Picks and plays one of twelve gacha result animations built from seven parts placed under a back
 * root and a front root. The constructor loads every part asynchronously, and only when all loads
 * finish does it wire mBG's end event to OnEnd and report completion. Play with result data finds
 * the highest costume rarity and chooses the normal or paid weight table by gacha type. It maps
 * that rarity onto a table key with GetNearRarity, draws a variant with Rottery and hands it to
 * Play(EffectType). That overload resets the parts in Init, applies the variant's labels and sound
 * hooks and marks the effect as playing; OnEnd then plays the rarity voice, hides both roots and
 * calls the callback given to SetEndEvent.
 */
using Common;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using UnityEngine;

namespace UI.MainMenu.Gacha
{
    public sealed class GachaEffect
    {
        /// <summary>
        /// Variants dispatched by Play(EffectType); the NormalGacha members appear only in the
        /// normal table and the PayMoneyGacha members only in the paid table, so the gacha type
        /// decides which group can be drawn.
        /// </summary>
        public enum EffectType
        {
            NormalGacha1,
            NormalGacha2,
            NormalGacha3,
            NormalGacha4,

            PayMoneyGacha1,
            PayMoneyGacha2,
            PayMoneyGacha3,
            PayMoneyGacha4,
            PayMoneyGacha5,
            PayMoneyGacha6,
            PayMoneyGacha7,
            PayMoneyGacha8,
        }

        /// <summary>
        /// One weighted row of a rarity's list: Rottery adds up the probability values in list
        /// order, so each weight is a share of the 0–99 roll, and every list shown here sums to
        /// exactly 100.
        /// </summary>
        private struct TableElement
        {
            public readonly EffectType type;
            public readonly int probability;

            public TableElement(EffectType _type, int _probability)
            {
                type = _type;
                probability = _probability;
            }
        }


        /// <summary>
        /// Weights for normal gacha, keyed only by N and R, so GetNearRarity maps any pulled rarity
        /// onto one of these two rows. Example for the N row: rolls 0–49 give NormalGacha1, 50–89
        /// give NormalGacha2 and 90–99 give NormalGacha3.
        /// </summary>
        private static readonly Dictionary<RARITY_TYPE, ReadOnlyCollection<TableElement>> mNormalGachaEffectProbabilityTable = new Dictionary<RARITY_TYPE, ReadOnlyCollection<TableElement>>()
        {
            {
                RARITY_TYPE.N,
                new ReadOnlyCollection<TableElement>(new List<TableElement>
                {
                    new TableElement(EffectType.NormalGacha1, 50),
                    new TableElement(EffectType.NormalGacha2, 40),
                    new TableElement(EffectType.NormalGacha3, 10),
                })
            },
            {
                RARITY_TYPE.R,
                new ReadOnlyCollection<TableElement>(new List<TableElement>
                {
                    new TableElement(EffectType.NormalGacha2, 10),
                    new TableElement(EffectType.NormalGacha3, 40),
                    new TableElement(EffectType.NormalGacha4, 50),
                })
            }
        };

        /// <summary>
        /// Weights for paid gacha with six keys (N, R, HR, SR, SSR, UR); N and R always give
        /// PayMoneyGacha1, and the higher rows move toward the later variants. Example for SSR: the
        /// running totals are 10, 30, 35, 70 and 100, so a roll of 32 lands on PayMoneyGacha5 and a
        /// roll of 69 lands on PayMoneyGacha6.
        /// </summary>
        private static readonly Dictionary<RARITY_TYPE, ReadOnlyCollection<TableElement>> mMoneyGachaEffectProbabilityTable = new Dictionary<RARITY_TYPE, ReadOnlyCollection<TableElement>>()
        {
            {
                RARITY_TYPE.N,
                new ReadOnlyCollection<TableElement>(new List<TableElement>
                {
                    new TableElement(EffectType.PayMoneyGacha1, 100)
                })
            },
            {
                RARITY_TYPE.R,
                new ReadOnlyCollection<TableElement>(new List<TableElement>
                {
                    new TableElement(EffectType.PayMoneyGacha1, 100)
                })
            },
            {
                RARITY_TYPE.HR,
                new ReadOnlyCollection<TableElement>(new List<TableElement>
                {
                    new TableElement(EffectType.PayMoneyGacha1, 50),
                    new TableElement(EffectType.PayMoneyGacha2, 30),
                    new TableElement(EffectType.PayMoneyGacha3, 20),
                })
            },
            {
                RARITY_TYPE.SR,
                new ReadOnlyCollection<TableElement>(new List<TableElement>
                {
                    new TableElement(EffectType.PayMoneyGacha2, 20),
                    new TableElement(EffectType.PayMoneyGacha3, 20),
                    new TableElement(EffectType.PayMoneyGacha4, 10),
                    new TableElement(EffectType.PayMoneyGacha5, 50),
                })
            },
            {
                RARITY_TYPE.SSR,
                new ReadOnlyCollection<TableElement>(new List<TableElement>
                {
                    new TableElement(EffectType.PayMoneyGacha3, 10),
                    new TableElement(EffectType.PayMoneyGacha4, 20),
                    new TableElement(EffectType.PayMoneyGacha5, 5),
                    new TableElement(EffectType.PayMoneyGacha6, 35),
                    new TableElement(EffectType.PayMoneyGacha7, 30),
                })
            },
            {
                RARITY_TYPE.UR,
                new ReadOnlyCollection<TableElement>(new List<TableElement>
                {
                    new TableElement(EffectType.PayMoneyGacha6, 35),
                    new TableElement(EffectType.PayMoneyGacha8, 65),
                })
            },
        };


        /// <summary>
        /// The back and front roots found in the constructor; Init shows both and OnEnd hides both,
        /// so they are switched together.
        /// </summary>
        private readonly GameObject[] mRootList;
        private readonly Gacha_BG mBG;
        private readonly Gacha_Manekin_Shine mMannequinShine;
        private readonly Gacha_Item_Shine mItemShine;
        private readonly Gacha_MAKOTO mMakoto;
        private readonly Gacha_KAORU mKaoru;
        private readonly Gacha_Masamune mMasamune;
        private readonly Gacha_Cutin_Comment mCutinCommnet;

        /// <summary>
        /// Single end callback; SetEndEvent replaces any earlier one rather than adding to it.
        /// </summary>
        private Action mOnEnded;
        /// <summary>
        /// Highest rarity from the last data-driven Play, kept so that OnEnd can choose the voice
        /// after the run; calling Play(EffectType) alone leaves it unchanged.
        /// </summary>
        private RARITY_TYPE mHighRarity;
        /// <summary>
        /// Set at the end of Play(EffectType) and cleared by OnEnd, so a second end event for the
        /// same run does nothing.
        /// </summary>
        private bool mIsPlaying;

        /// <summary>
        /// Both roots are looked up by path under lwfParent, and each part is built from its root
        /// plus a child name: the background and both shines go under back, while Makoto, Kaoru,
        /// Masamune and the cut-in comment go under front.
        /// </summary>
        public GachaEffect(GameObject lwfParent, Action onLoadComplete = null)
        {
            var back = lwfParent.FindGameObjectWithLog("Back/GetProduction");
            var front = lwfParent.FindGameObjectWithLog("Front/GetProduction");

            mRootList = new[] { back, front };

            mBG = new Gacha_BG(back, "BG");
            mMannequinShine = new Gacha_Manekin_Shine(back, "MannequinShine");
            mItemShine = new Gacha_Item_Shine(back, "ItemShine");

            mMakoto = new Gacha_MAKOTO(front, "Makoto");
            mKaoru = new Gacha_KAORU(front, "Kaoru");
            mMasamune = new Gacha_Masamune(front, "Masamune");
            mCutinCommnet = new Gacha_Cutin_Comment(front, "CutinComment");

            // The seven Load methods are queued on one AsyncTaskList, and OnCompleted is assigned
            // before Start, so the completion callback is in place before the list runs.
            var loadTasks = new AsyncTaskList(null);
            loadTasks.AddTask(mBG.Load);
            loadTasks.AddTask(mMannequinShine.Load);
            loadTasks.AddTask(mItemShine.Load);
            loadTasks.AddTask(mMakoto.Load);
            loadTasks.AddTask(mKaoru.Load);
            loadTasks.AddTask(mMasamune.Load);
            loadTasks.AddTask(mCutinCommnet.Load);

            loadTasks.OnCompleted = () =>
            {
                // OnEnd is attached to mBG only after every load has finished, so mBG's end event
                // is what finishes a run; onLoadComplete is optional and is invoked through Call.
                mBG.mEndEvent = OnEnd;
                onLoadComplete.Call();
            };

            loadTasks.Start();
        }

        public void SetEndEvent(Action onEnded)
        {
            mOnEnded = onEnded;
        }

        public void OnEnd()
        {
            // OnEnd is public and is also fired by mBG, so any call made while not playing,
            // including a repeat after a run has ended, returns without replaying the voice or the
            // callback.
            if (!mIsPlaying)
            {
                return;
            }

            mIsPlaying = false;

            PlayVoice(mHighRarity);

            // The roots are hidden before mOnEnded runs, so the callback sees the effect already
            // hidden.
            mRootList.ForEach(c => c.SetActive(false));
            mOnEnded.Call();
        }

        public void Play(GachaResultUIManyData uiData, GachaOrderDataWithMst useMst)
        {
            // The paid table is the default, and the normal table replaces it only for
            // GACHA_TYPE.NORMAL; rarityList is a fresh array from Keys.ToArray, so the in-place
            // sort in GetNearRarity leaves the dictionary untouched. Example: a normal pull whose
            // highest costume is R uses the R row and draws NormalGacha4 on a roll of 50–99.
            mHighRarity = GetHightRarity(uiData);

            var probabilityTable = mMoneyGachaEffectProbabilityTable;
            var rarityList = mMoneyGachaEffectProbabilityTable.Keys.ToArray();

            if (useMst.GachaType == GACHA_TYPE.NORMAL)
            {
                probabilityTable = mNormalGachaEffectProbabilityTable;
                rarityList = mNormalGachaEffectProbabilityTable.Keys.ToArray();
            }

            var nearRarity = GetNearRarity(rarityList, mHighRarity);
            var type = Rottery(probabilityTable[nearRarity]);
            Play(type);
        }

        public void Play(EffectType type)
        {
            // Init runs first, so parts hidden and hooks set by a previous variant do not carry
            // into this one.
            Init();

            switch (type)
            {
                case EffectType.NormalGacha1:
                    PlayNormalGacha1();
                    break;
                case EffectType.NormalGacha2:
                    PlayNormalGacha2();
                    break;
                case EffectType.NormalGacha3:
                    PlayNormalGacha3();
                    break;
                case EffectType.NormalGacha4:
                    PlayNormalGacha4();
                    break;
                case EffectType.PayMoneyGacha1:
                    PlayPayMoneyGacha1();
                    break;
                case EffectType.PayMoneyGacha2:
                    PlayPayMoneyGacha2();
                    break;
                case EffectType.PayMoneyGacha3:
                    PlayPayMoneyGacha3();
                    break;
                case EffectType.PayMoneyGacha4:
                    PlayPayMoneyGacha4();
                    break;
                case EffectType.PayMoneyGacha5:
                    PlayPayMoneyGacha5();
                    break;
                case EffectType.PayMoneyGacha6:
                    PlayPayMoneyGacha6();
                    break;
                case EffectType.PayMoneyGacha7:
                    PlayPayMoneyGacha7();
                    break;
                case EffectType.PayMoneyGacha8:
                    PlayPayMoneyGacha8();
                    break;
            }

            // The flag is set only after the variant has been applied, which arms OnEnd.
            mIsPlaying = true;

            // The cut-in layer is applied one frame later through CoroutineUtils rather than
            // immediately.
            CoroutineUtils.CallWaitForOneFrame(() =>
            {
                mCutinCommnet.SetLayer(22);
            });
        }

        /// <summary>
        /// Returns the highest rarity among the drawn costumes by enum comparison, skipping
        /// non-costume items and ids that CostumeTable does not find; if none remain, the result
        /// stays N.
        /// </summary>
        public static RARITY_TYPE GetHightRarity(GachaResultUIManyData uiData)
        {
            var ret = RARITY_TYPE.N;

            uiData.Datas.ForEach(data =>
            {
                if (data.ItemType != ITEM_TYPE.COSTUME)
                {
                    return;
                }

                var mst = CostumeTable.Find(data.ItemId);

                if (mst == null)
                {
                    return;
                }

                if (ret < mst.RarityType)
                {
                    ret = mst.RarityType;
                }
            });

            return ret;
        }

        /// <summary>
        /// The SR, SSR and UR families each play their own system voice at the center character,
        /// and SIZEOF is silent; any other value plays the UR voice only when it compares at or
        /// above LR, otherwise it plays nothing.
        /// </summary>
        public static void PlayVoice(RARITY_TYPE rarity)
        {
            switch (rarity)
            {
                case RARITY_TYPE.SR:
                case RARITY_TYPE.SRP:
                case RARITY_TYPE.SRPP:
                    SystemVoiceManager.PlayAtCenterChar(SystemVoiceType.GACHA_GET_SR);
                    break;
                case RARITY_TYPE.SSR:
                case RARITY_TYPE.SSRP:
                case RARITY_TYPE.SSRPP:
                    SystemVoiceManager.PlayAtCenterChar(SystemVoiceType.GACHA_GET_SS);
                    break;
                case RARITY_TYPE.UR:
                case RARITY_TYPE.URP:
                case RARITY_TYPE.URPP:
                    SystemVoiceManager.PlayAtCenterChar(SystemVoiceType.GACHA_GET_UR);
                    break;
                case RARITY_TYPE.SIZEOF:
                    break;
                default:
                    if (rarity >= RARITY_TYPE.LR)
                    {
                        SystemVoiceManager.PlayAtCenterChar(SystemVoiceType.GACHA_GET_UR);
                    }

                    break;
            }
        }

        private void Init()
        {
            // Everything is switched back on because several variants hide Makoto or Masamune with
            // SetActive(false).
            mRootList.ForEach(c => c.SetActive(true));

            mBG.SetActive(true);
            mMannequinShine.SetActive(true);
            mItemShine.SetActive(true);
            mMakoto.SetActive(true);
            mKaoru.SetActive(true);
            mMasamune.SetActive(true);
            mCutinCommnet.SetActive(true);

            // These hooks are cleared because some variants assign only mVoiceStartEvent; without
            // this, a previous variant's cut-in sound could play in a later one.
            mCutinCommnet.mCutinVoiceStartEvent = null;
            mCutinCommnet.mVoiceStartEvent = null;
            mKaoru.mse_gacha7Event = null;
        }

        /// <summary>
        /// Normal variant 1 uses the normal label on every shown part, hides Makoto and Masamune,
        /// and puts GACHA_CHANCE_0001 on voice start with no cut-in sound.
        /// </summary>
        private void PlayNormalGacha1()
        {
            //演出仕様書_通常ガチャ①

            //背景
            mBG.LabelNormalStart();
            mMannequinShine.LabelNormalStart();
            mItemShine.LabelNormalStart();
            mMakoto.SetActive(false);
            mKaoru.LabelNormalStart();
            mMasamune.SetActive(false);
            mCutinCommnet.LabelNormalStart();

            mCutinCommnet.mVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0001);
            };
        }

        /// <summary>
        /// The same as normal variant 1, except that the mannequin shine uses the yellow label.
        /// </summary>
        private void PlayNormalGacha2()
        {
            //演出仕様書_通常ガチャ②

            //背景
            mBG.LabelNormalStart();
            mMannequinShine.LabelYellowStart();
            mItemShine.LabelNormalStart();
            mMakoto.SetActive(false);
            mKaoru.LabelNormalStart();
            mMasamune.SetActive(false);
            mCutinCommnet.LabelNormalStart();

            mCutinCommnet.mVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0001);
            };
        }

        /// <summary>
        /// Kaoru switches to the rare label and the cut-in comment to cut-in 01, with
        /// GACHA_CHANCE_0002 on voice start and GACHA_CHANCE_0005 on cut-in voice start.
        /// </summary>
        private void PlayNormalGacha3()
        {
            //演出仕様書_通常ガチャ③

            //背景
            mBG.LabelNormalStart();
            mMannequinShine.LabelNormalStart();
            mItemShine.LabelNormalStart();
            mMakoto.SetActive(false);
            mKaoru.LabelRareStart();
            mMasamune.SetActive(false);
            mCutinCommnet.LabelCutin01Start();

            mCutinCommnet.mVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0002);
            };
            mCutinCommnet.mCutinVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0005);
            };
        }

        /// <summary>
        /// Normal variant 3 with the yellow mannequin shine.
        /// </summary>
        private void PlayNormalGacha4()
        {
            //演出仕様書_通常ガチャ④

            //背景
            mBG.LabelNormalStart();
            mMannequinShine.LabelYellowStart();
            mItemShine.LabelNormalStart();
            mMakoto.SetActive(false);
            mKaoru.LabelRareStart();
            mMasamune.SetActive(false);
            mCutinCommnet.LabelCutin01Start();

            mCutinCommnet.mVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0002);
            };
            mCutinCommnet.mCutinVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0005);
            };
        }

        /// <summary>
        /// Paid variants switch mBG and the item shine to their money labels; this variant keeps
        /// the normal labels elsewhere and pairs GACHA_CHANCE_0003 with cut-in sound
        /// GACHA_CHANCE_0005.
        /// </summary>
        private void PlayPayMoneyGacha1()
        {
            //演出仕様書_石ガチャ①

            //背景
            mBG.LabelMoneyStart();
            mMannequinShine.LabelNormalStart();
            mItemShine.LabelMoneyStart();
            mMakoto.SetActive(false);
            mKaoru.LabelNormalStart();
            mMasamune.SetActive(false);
            mCutinCommnet.LabelNormalStart();

            mCutinCommnet.mVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0003);
            };

            mCutinCommnet.mCutinVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0005);
            };
        }

        /// <summary>
        /// Paid variant 1 with the yellow mannequin shine.
        /// </summary>
        private void PlayPayMoneyGacha2()
        {
            //演出仕様書_石ガチャ②

            //背景
            mBG.LabelMoneyStart();
            mMannequinShine.LabelYellowStart();
            mItemShine.LabelMoneyStart();
            mMakoto.SetActive(false);
            mKaoru.LabelNormalStart();
            mMasamune.SetActive(false);
            mCutinCommnet.LabelNormalStart();

            mCutinCommnet.mVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0003);
            };

            mCutinCommnet.mCutinVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0005);
            };
        }

        /// <summary>
        /// Adds Kaoru's rare label and cut-in 01 to paid variant 2.
        /// </summary>
        private void PlayPayMoneyGacha3()
        {
            //演出仕様書_石ガチャ③

            //背景
            mBG.LabelMoneyStart();
            mMannequinShine.LabelYellowStart();
            mItemShine.LabelMoneyStart();
            mMakoto.SetActive(false);
            mKaoru.LabelRareStart();
            mMasamune.SetActive(false);
            mCutinCommnet.LabelCutin01Start();

            mCutinCommnet.mVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0003);
            };

            mCutinCommnet.mCutinVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0005);
            };
        }

        /// <summary>
        /// Unlike paid variant 3, this one plays Masamune, and voice start switches to
        /// GACHA_CHANCE_0004.
        /// </summary>
        private void PlayPayMoneyGacha4()
        {
            //演出仕様書_石ガチャ④

            //背景
            mBG.LabelMoneyStart();
            mMannequinShine.LabelYellowStart();
            mItemShine.LabelMoneyStart();
            mMakoto.SetActive(false);
            mKaoru.LabelRareStart();
            mMasamune.LabelStart();
            mCutinCommnet.LabelCutin01Start();

            mCutinCommnet.mVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0004);
            };

            mCutinCommnet.mCutinVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0005);
            };
        }

        /// <summary>
        /// Uses cut-in 02 with GACHA_CHANCE_0006; Masamune stays hidden and voice start goes back
        /// to GACHA_CHANCE_0003.
        /// </summary>
        private void PlayPayMoneyGacha5()
        {
            //演出仕様書_石ガチャ⑤

            //背景
            mBG.LabelMoneyStart();
            mMannequinShine.LabelYellowStart();
            mItemShine.LabelMoneyStart();
            mMakoto.SetActive(false);
            mKaoru.LabelRareStart();
            mMasamune.SetActive(false);
            mCutinCommnet.LabelCutin02Start();

            mCutinCommnet.mVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0003);
            };

            mCutinCommnet.mCutinVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0006);
            };
        }

        /// <summary>
        /// Paid variant 5 plus Masamune, with GACHA_CHANCE_0004 on voice start.
        /// </summary>
        private void PlayPayMoneyGacha6()
        {
            //演出仕様書_石ガチャ⑥

            //背景
            mBG.LabelMoneyStart();
            mMannequinShine.LabelYellowStart();
            mItemShine.LabelMoneyStart();
            mMakoto.SetActive(false);
            mKaoru.LabelRareStart();
            mMasamune.LabelStart();
            mCutinCommnet.LabelCutin02Start();

            mCutinCommnet.mVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0004);
            };

            mCutinCommnet.mCutinVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0006);
            };
        }

        /// <summary>
        /// Puts Makoto's label on Makoto, Kaoru and the cut-in comment; only the voice start sound
        /// is set, and the cut-in hook stays as Init cleared it.
        /// </summary>
        private void PlayPayMoneyGacha7()
        {
            //演出仕様書_石ガチャ⑦

            //背景
            mBG.LabelMoneyStart();
            mMannequinShine.LabelYellowStart();
            mItemShine.LabelMoneyStart();
            mMakoto.LabelStart();
            mKaoru.LabelMAKOTOStart();
            mMasamune.SetActive(false);
            mCutinCommnet.LabelMAKOTOStart();

            mCutinCommnet.mVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0003);
            };
        }

        /// <summary>
        /// Paid variant 7 plus Masamune, with GACHA_CHANCE_0004 on voice start.
        /// </summary>
        private void PlayPayMoneyGacha8()
        {
            //演出仕様書_石ガチャ⑧

            //背景
            mBG.LabelMoneyStart();
            mMannequinShine.LabelYellowStart();
            mItemShine.LabelMoneyStart();
            mMakoto.LabelStart();
            mKaoru.LabelMAKOTOStart();
            mMasamune.LabelStart();
            mCutinCommnet.LabelMAKOTOStart();

            mCutinCommnet.mVoiceStartEvent = () =>
            {
                SoundManager.PlaySe(SEType.GACHA_CHANCE_0004);
            };
        }

        /// <summary>
        /// Returns the largest key not above rarity: after the descending sort, the first key that
        /// compares at or below it wins. If every key is above rarity, the loop ends on the
        /// smallest key and returns that, and an empty list gives N. Example: with the paid keys, a
        /// rarity that compares between SR and SSR maps to the SR row.
        /// </summary>
        private RARITY_TYPE GetNearRarity(RARITY_TYPE[] rarityList, RARITY_TYPE rarity)
        {
            //降順に並べる
            rarityList.SortDescending(temp => temp);

            var ret = RARITY_TYPE.N;

            foreach (var temp in rarityList)
            {
                if (temp <= rarity)
                {
                    return temp;
                }

                ret = temp;
            }

            return ret;
        }

        /// <summary>
        /// Rolls an integer from 0 to 99 (Range excludes the maximum for ints), then keeps a
        /// running total of the weights; the first row whose total exceeds the roll wins. Example
        /// with the paid SR row 20, 20, 10, 50: the totals are 20, 40, 50 and 100, so a roll of 45
        /// gives PayMoneyGacha4. If the weights summed below 100, the last row would be the
        /// fallback, and an empty table returns NormalGacha1.
        /// </summary>
        private EffectType Rottery(ReadOnlyCollection<TableElement> probabilityTable)
        {
            var num = UnityEngine.Random.Range(0, 100);
            var listCount = probabilityTable.Count;
            var itr = 0;
            var ret = EffectType.NormalGacha1;

            for (var i = 0; i < listCount; i++)
            {
                itr += probabilityTable[i].probability;

                if (num < itr)
                {
                    return probabilityTable[i].type;
                }

                ret = probabilityTable[i].type;
            }

            return ret;
        }
    }
}
