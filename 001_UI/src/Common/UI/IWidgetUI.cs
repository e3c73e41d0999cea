/*
 * Common widget contract: getters report position, scale, size, alpha, color, active and gray-out
 * state, initial size and depth. Setters change those values and also cover minimum sizes, whether
 * a grayed-out widget still takes clicks or long presses, pivot, anchors and click sounds.
 */
using UnityEngine;

namespace Common.UI {
public interface IWidgetUI
{
	Vector3 LocalPosition	{ get; }
	Vector3	LocalScale		{ get; }
	int		Width			{ get; }
	int		Height			{ get; }
	float	Alpha			{ get; }
	Color	Color			{ get; }
	bool	IsActive		{ get; }
	bool	IsGrayOut		{ get; }
	int		InitWidth		{ get; }
	int		InitHeight		{ get; }
	int		Depth			{ get; }

	void SetWidth(int width);
	void SetHeight(int height);
	void SetSize(int width, int height);
	void SetSize(int size);
	void SetMinWidth(int minWidth);
	void SetMinHeight(int minHeight);
	void SetMinSize(int minSize);
	void SetAlpha(float alpha);
	void SetColor(Color color);
	void SetRGB(float r, float g, float b);
	void SetGrayOut(bool isGrayOut);
	void SetCanClickWhenGrayOut(bool canClickWhenGrayOut);
	void SetCanLongPressWhenGrayOut(bool canLongPressWhenGrayOut);
	void SetActive(bool isActive);
	void SetEnable(bool enabled);
	void MakePixelPerfect();
	void SetLocalPositionX(float x);
	void SetLocalPositionY(float y);
	void SetLocalPosition(float x, float y);
	void SetLocalPosition(Vector3 localPositon);
	void SetLocalScale(float x, float y);
	void SetDepth(int depth);
	void SetDepthRecursively(int depth);
	void SetPivot(UIWidget.Pivot pivot);
	void ResetAnchors();
	/// <summary>
	/// Click and long-press sounds are chosen by IdolButtonType, the pressed-button kind defined in
	/// Common.
	/// </summary>
	void SetClickedSE(IdolButtonType type);
	void SetLongPressedSE(IdolButtonType type);
	void SetGrayOutRecursively(bool isGrayOut);
}
}
