/*
 * Draws an integer as a row of NGUI sprites from an atlas, one child sprite per character, named
 * SpriteBaseName plus the digit, with p and m standing for plus and minus. createNumber turns the
 * number into text according to the padding and sign styles, reuses or lazily adds child sprites,
 * and hides leftovers. updateAnchor then sizes this widget to the row and places each sprite by
 * the anchor style. Index 0 of the sprite list always holds the last character, so the row is
 * built right to left. ExecuteInEditMode makes Awake build the sprites in the editor too.
 */
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
public class UISpriteNumber : UIWidget
{
    [HideInInspector]
    [SerializeField]
    private int mNumber;
    [HideInInspector]
    [SerializeField]
    private int mLength;
    [HideInInspector]
    [SerializeField]
    private int mSpacing;
    [HideInInspector]
    [SerializeField]
    private UIAtlas mAtlas;
    [HideInInspector]
    [SerializeField]
    private string mSpriteBaseName;
    [HideInInspector]
    [SerializeField]
    private NUMBER_STYLE mNumberStyle;
    [HideInInspector]
    [SerializeField]
    private ANCHOR_STYLE mAnchorStyle;
    [HideInInspector]
    [SerializeField]
    private SIGN_STYLE mSignStyle;

    /// <summary>
    /// Child sprites are reused across rebuilds; sprites beyond the current text are hidden, never
    /// removed.
    /// </summary>
    private List<UISprite> mSprObjList;
    /// <summary>
    /// Stays false until the first layout applies the one-time left or right shift of this object;
    /// Execute clears it to redo that shift.
    /// </summary>
    private bool mIsCreated;
    /// <summary>
    /// Captured in Awake before any anchor shift, so Execute can restore it and the shift does not
    /// accumulate.
    /// </summary>
    private Vector3 mBasePos;

    public int Number
    {
        get { return mNumber; }
        set { mNumber = value; }
    }

    public int Length
    {
        get { return mLength; }
        set { mLength = value; }
    }

    public int Spacing
    {
        get { return mSpacing; }
        set { mSpacing = value; }
    }

    public UIAtlas Atlas
    {
        get { return mAtlas; }
        set { mAtlas = value; }
    }

    public string SpriteBaseName
    {
        get { return mSpriteBaseName; }
        set { mSpriteBaseName = value; }
    }

    public NUMBER_STYLE NumberStyle
    {
        get { return mNumberStyle; }
        set { mNumberStyle = value; }
    }

    public ANCHOR_STYLE AnchorStyle
    {
        get { return mAnchorStyle; }
        set { mAnchorStyle = value; }
    }

    public SIGN_STYLE SignStyle
    {
        get { return mSignStyle; }
        set { mSignStyle = value; }
    }

    protected override void Awake()
    {
        mBasePos = gameObject.transform.localPosition;
        mIsCreated = false;
        createNumber();
    }

    [ContextMenu("Execute")]
    private void Execute()
    {
        // Resets the pivot and position to the captured base before rebuilding, so the
        // first-layout shift is applied afresh.
        pivot = UIWidget.Pivot.Center;
        gameObject.transform.localPosition = mBasePos;
        mIsCreated = false;
        createNumber();
    }

    [ContextMenu("UpDate")]
    private void TestUpdate()
    {
        // Rebuilds without clearing mIsCreated, so the object is not shifted again.
        createNumber();
    }

    private void createNumber()
    {
        // Nothing is built without an atlas, and the sprite list stays null.
        if (mAtlas == null)
        {
            return;
        }
        if (mSprObjList == null)
        {
            mSprObjList = new List<UISprite>();
        }

        // One above this widget's depth, so the digits draw over it.
        int spriteDepth = GetComponent<UIWidget>().depth + 1;

        // Zero padding fills exactly mLength sprites from the right. Example: 42 with mLength 5
        // gives indexes 0 to 4 as 2, 4, 0, 0, 0, shown as 00042; 123456 with mLength 3 keeps only
        // 456.
        if (mLength > 0 && mNumberStyle == NUMBER_STYLE.ZERO)
        {
            string numberText = mNumber.ToString();
            for (int index = 0; index < mLength; index++)
            {
                string digit = string.Empty;
                if (numberText.Length <= index)
                {
                    digit = "0";
                }
                else
                {
                    digit = numberText.Substring(numberText.Length - 1 - index, 1);
                }

                UISprite sprite = null;
                if (mSprObjList.Count <= index)
                {
                    GameObject child = NGUITools.AddChild(gameObject);
                    child.name = "SprNumber" + index;
                    sprite = child.AddComponent<UISprite>();
                    mSprObjList.Add(sprite);
                }
                else
                {
                    mSprObjList[index].gameObject.SetActive(true);
                    sprite = mSprObjList[index];
                }
                sprite.atlas = mAtlas;
                sprite.spriteName = mSpriteBaseName + digit;
                sprite.depth = spriteDepth;
                // Sizes the sprite to its atlas image, so widths can differ per character;
                // updateAnchor works from each sprite's real width.
                sprite.MakePixelPerfect();
            }
        }
        else
        {
            string numberText = mNumber.ToString();
            // Zero never gets a sign.
            if (mNumber == 0)
            {
                mNumber = Mathf.Abs(mNumber);
                numberText = mNumber.ToString();
            }
            else if (mNumber < 0)
            {
                int absNumber = Mathf.Abs(mNumber);
                // A negative number shows a minus only with MINUS or ALL; with NONE or PLUS the
                // sign is dropped, so -7 with PLUS shows 7.
                if (mSignStyle == SIGN_STYLE.NONE || mSignStyle == SIGN_STYLE.PLUS)
                {
                    numberText = absNumber.ToString();
                }
                else
                {
                    numberText = "-" + absNumber.ToString();
                }
            }
            else
            {
                mNumber = Mathf.Abs(mNumber);
                // A positive number gets a plus only with PLUS or ALL. Example: 7 with ALL gives
                // +7, drawn as base+7 at index 0 and base+p at index 1.
                if (mSignStyle == SIGN_STYLE.NONE || mSignStyle == SIGN_STYLE.MINUS)
                {
                    numberText = mNumber.ToString();
                }
                else
                {
                    numberText = "+" + mNumber.ToString();
                }
            }

            for (int index = 0; index < numberText.Length; index++)
            {
                // Index 0 takes the last character, so sprites are filled right to left.
                string character = numberText.Substring(numberText.Length - 1 - index, 1);
                if (character.Equals("+"))
                {
                    character = "p";
                }
                else if (character.Equals("-"))
                {
                    character = "m";
                }

                UISprite sprite = null;
                if (mSprObjList.Count <= index)
                {
                    GameObject child = NGUITools.AddChild(gameObject);
                    child.name = "SprNumber" + index;
                    sprite = child.AddComponent<UISprite>();
                    mSprObjList.Add(sprite);
                }
                else
                {
                    mSprObjList[index].gameObject.SetActive(true);
                    sprite = mSprObjList[index];
                }
                sprite.atlas = mAtlas;
                sprite.spriteName = mSpriteBaseName + character;
                sprite.depth = spriteDepth;
                sprite.MakePixelPerfect();
            }

            // Hides sprites left over from a longer earlier number; they always sit at the tail of
            // the list.
            if (mSprObjList.Count != numberText.Length)
            {
                for (int index = 0; index < mSprObjList.Count; index++)
                {
                    if (numberText.Length <= index)
                    {
                        mSprObjList[index].gameObject.SetActive(false);
                    }
                }
            }
        }

        updateAnchor();
    }

    private void Update()
    {
    }

    private void OnDestroy()
    {
        if (mSprObjList == null)
        {
            return;
        }
        // Destroys both the sprite component and its object, then drops the list.
        for (int index = 0; index < mSprObjList.Count; index++)
        {
            NGUITools.Destroy(mSprObjList[index]);
            Object.Destroy(mSprObjList[index].gameObject);
        }
        mSprObjList.Clear();
        mSprObjList = null;
    }

    /// <summary>
    /// Rebuilds with the new value; after the first layout, the object's position is not shifted
    /// again.
    /// </summary>
    public void upDateNumber(int number)
    {
        mNumber = number;
        createNumber();
    }

    /// <summary>
    /// Expects mSprObjList to exist, which is only true once createNumber has run with an atlas
    /// set.
    /// </summary>
    public void updateAnchor()
    {
        float totalWidth = 0f;
        int totalHeight = 0;
        for (int index = 0; index < mSprObjList.Count; index++)
        {
            UISprite sprite = mSprObjList[index];
            if (!sprite.gameObject.activeSelf)
            {
                continue;
            }
            // Width adds each active sprite plus spacing, and the extra trailing spacing is
            // removed afterwards. Example: three active sprites 20 wide with spacing 2 give 3 × 22
            // − 2 = 64. Height takes the last active sprite's height.
            totalWidth += sprite.width + mSpacing;
            totalHeight = sprite.height;
        }
        if (mSprObjList.Count > 0)
        {
            totalWidth -= mSpacing;
        }
        if (width != totalWidth || height != totalHeight)
        {
            width = (int)totalWidth;
            height = totalHeight;
        }

        // totalWidth becomes the x of the row's right edge: half the width for CENTER, the full
        // width for LEFT, and 0 for RIGHT.
        switch (mAnchorStyle)
        {
            case ANCHOR_STYLE.CENTER:
                pivot = UIWidget.Pivot.Center;
                totalWidth /= 2f;
                break;
            case ANCHOR_STYLE.LEFT:
                pivot = UIWidget.Pivot.Left;
                break;
            case ANCHOR_STYLE.RIGHT:
                pivot = UIWidget.Pivot.Right;
                totalWidth = 0f;
                break;
        }

        float offsetX = 0f;
        for (int index = 0; index < mSprObjList.Count; index++)
        {
            UISprite sprite = mSprObjList[index];
            Vector3 position = sprite.transform.localPosition;
            int spriteWidth = sprite.width;
            // Each sprite's center sits half its width left of the running edge. For a row 64
            // wide, CENTER places sprites at 22, 0 and −22; LEFT at 54, 32 and 10; RIGHT at −10,
            // −32 and −54. Hidden sprites also advance the edge, but they always come after every
            // visible one.
            position.x = offsetX - spriteWidth / 2f + totalWidth;
            offsetX -= spriteWidth + mSpacing;
            sprite.transform.localPosition = position;
        }

        // Runs once per Awake or Execute. LEFT moves the object right and RIGHT moves it left by
        // half the widget width, using integer division (a width of 65 gives 32); CENTER leaves it
        // in place.
        if (!mIsCreated)
        {
            mIsCreated = true;
            switch (mAnchorStyle)
            {
                case ANCHOR_STYLE.CENTER:
                    break;
                case ANCHOR_STYLE.LEFT:
                    {
                        Vector3 position = gameObject.transform.localPosition;
                        position.x += width / 2;
                        gameObject.transform.localPosition = position;
                    }
                    break;
                case ANCHOR_STYLE.RIGHT:
                    {
                        Vector3 position = gameObject.transform.localPosition;
                        position.x -= width / 2;
                        gameObject.transform.localPosition = position;
                    }
                    break;
            }
        }
    }

    [System.Flags]
    public enum ANCHOR_STYLE : int
    {
        CENTER = 0,
        LEFT = 1,
        RIGHT = 2,
    }

    [System.Flags]
    public enum NUMBER_STYLE : int
    {
        NONE = 0,
        ZERO = 1,
    }

    [System.Flags]
    public enum SIGN_STYLE : int
    {
        NONE = 0,
        PLUS = 1,
        MINUS = 2,
        ALL = 4,
    }
}
