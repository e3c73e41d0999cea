namespace UI.SubMenu.Option
{
    /// <summary>
    /// TopUI UI 初期化時のデータ
    /// </summary>
    public sealed class TopUIData
    {
        /// <summary>
        /// BGM 音量
        /// </summary>
        public readonly float mBgmVolume;

        /// <summary>
        /// SE 音量
        /// </summary>
        public readonly float mSeVolume;

        /// <summary>
        /// Voice 音量
        /// </summary>
        public readonly float mVoiceVolume;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bgmVolume">BGM 音量</param>
        /// <param name="seVolume">SE 音量</param>
        /// <param name="voiceVolume">Voice 音量</param>
        public TopUIData(float bgmVolume, float seVolume, float voiceVolume)
        {
            // The fields are readonly, so this is a snapshot. Later slider moves do not change it,
            // and a new instance must be passed to InitDisp instead.
            this.mBgmVolume = bgmVolume;
            this.mSeVolume = seVolume;
            this.mVoiceVolume = voiceVolume;
        }
    }
}
