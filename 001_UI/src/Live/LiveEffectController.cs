/*
 * Spawns and replays particle effects at emit points in the live scene. Awake finds the emit
 * points for each of five name prefixes below this object. Loading or registering an effect
 * creates one hidden copy of its prefab for each emit point of its emit type, parented under
 * EffectRoot and keyed by name. PlayEffect moves each copy to its point, restarts its particles,
 * may play a sound effect, and fades that sound out once all copies report that they have ended.
 * OnDestroy destroys the copies.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using LordaNia;
using UnityEngine;
using Common;
using SydeRel;

using System;

namespace Live
{
	public class LiveEffectController : MonoBehaviour
	{
		private class EffectData
		{
			public GameObject[] Objs;
			public LiveEffectMst Mst;
		}

		private GameObject mEffectRoot;
		/// <summary>
		/// One array of emit-point objects per prefix, indexed by the EFFECT_EMIT_TYPE value cast
		/// to int, so the enum order must match the prefix order below.
		/// </summary>
		private GameObject[][] mEffectEmits = new GameObject[EFFECT_POINT_OBJECT_NAMES.Count][];
		private Dictionary<string, EffectData> mEffectObjs = new Dictionary<string, EffectData>();

		private static readonly ReadOnlyCollection<string>
			EFFECT_POINT_OBJECT_NAMES = Array.AsReadOnly(new string[] {
				"eff_emit_launch_",
				"eff_emit_jet_",
				"eff_emit_fall_",
				"eff_emit_smoke_",
				"eff_emit_bubble_"
		});

		void Awake()
		{
			mEffectRoot = GameObject.Find("EffectRoot");

			for (int i = 0; i < mEffectEmits.Length; ++i)
			{
				this.mEffectEmits[i] = this.gameObject.SearchDeep(go => go.name.Contains(EFFECT_POINT_OBJECT_NAMES[i]), false);
			}
		}

		void Start()
		{
		}

		public void LoadEffect(string effectPath, LiveEffectMst effectMst, string name, Action onCompleted)
		{
			Loader.LoadAsyncUnityEngineObject(effectPath, obj =>
			{
				if (obj != null)
				{
					EntryEffect(obj, effectMst, name);
				}
				onCompleted.Call();
			});
		}

		public void EntryEffect(UnityEngine.Object effectPrefab, LiveEffectMst effectMst, string name)
		{
			// The number of copies equals the number of emit points for this type, so PlayEffect
			// can pair effects[i] with emits[i].
			var emitCount = this.mEffectEmits[(int)effectMst.EffectEmitType].Length;
			var effects = new GameObject[emitCount];
			
			for (int i = 0; i < emitCount; i++ )
			{
				effects[i] = UnityEngine.Object.Instantiate(effectPrefab) as GameObject;
				effects[i].SetLayerRecursively(this.mEffectRoot.layer);
				effects[i].SetActive(false);
				effects[i].SetParent(mEffectRoot);
			}

			var effectData = new EffectData(){ Objs = effects, Mst = effectMst };
			// Registering a second effect under the same name replaces the dictionary entry.
			this.mEffectObjs[name] = effectData;
		}

		public void PlayEffect(string name)
		{
			if(!mEffectObjs.ContainsKey(name))
			{
				return;
			}
			EffectData effectData = mEffectObjs[name];
			EFFECT_EMIT_TYPE effectType		= effectData.Mst.EffectEmitType;
			var effects			= effectData.Objs;
			var emits = this.mEffectEmits[(int)effectType];

			// endCall is built from the emit count and is called once per copy when its particles
			// end, so the sound fade is tied to all copies finishing.
			Action endCall = CoroutineUtils.CallOfCountsFromDelegate( emits.Length, () => {
				// SE停止
				SoundManager.FadeStopAtNameSe( name, 0.5f );
			});
			for (int i = 0; i < emits.Length; ++i)
			{
				effects[i].SetActive( true );
				effects[i].SetPosition( emits[i].GetPosition() );
				var comps = effects[i].GetComponents<ParticleSystem>();
				if( comps != null ){
					// NOTE: すべてのパーティクルが終了したら、という機能が
					// 　　　標準ではないのでアレだが、サクッと
					ParticleMonitoring monitor = effects[i].SafeGetComponent<ParticleMonitoring>();
					Action<ParticleSystem[]> onEndEvent = null;
					// The handler removes itself after firing, so replaying the same effect does
					// not leave several handlers attached to one monitor.
					onEndEvent = ( pss ) => {
						endCall.Call();
						monitor.OnEndEvent -= onEndEvent;
					};
					monitor.OnEndEvent += onEndEvent;
					foreach( ParticleSystem com in comps ){
						// NOTE: ループしなくする、既に何かしらダブってたら失敗するか…
						com.loop = false;
						com.Stop();
						com.Play();
					}
				}
			}

			// SE再生
			SEType seType = effectData.Mst.SEType;
			if( seType != SEType.NONE ){
				// The sound is skipped only in arcade mode while the monitor set is not displayed.
				bool isArcadeMode = (
					LiveScene.CommonSettings.IsArcadeMode &&
					(LiveScene.ArcadeModeSettings.IsDispMonitorSet == false)
				);
				if( isArcadeMode == false ){
					SoundManager.PlaySe( seType, name );
				}
			}
		}

		void Update()
		{
		}

		private void OnDestroy()
		{
			foreach (var pair in this.mEffectObjs)
			{
				var compEff = pair.Value;
				foreach (var effect in compEff.Objs)
				{
					if (effect == null)
					{
						continue;
					}
					UnityEngine.Object.Destroy(effect);
				}
			}
		}
	}
}
