/// <summary>
/// The agreement pages GlobalSettings.GetAgreementURL serves: 1 the terms of use, 2 the payment
/// method notes, 3 the notation required for commercial transactions.
/// </summary>
public enum WebViewType
{
	Term = 1,
	PayMethod = 2,
	TRADE = 3,
}
