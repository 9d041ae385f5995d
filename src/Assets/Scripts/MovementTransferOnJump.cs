/// <summary>
/// Serializable enum of four options, from None to PermaLocked.
/// </summary>
[System.Serializable]
public enum MovementTransferOnJump {
	None,
	InitTransfer,
	PermaTransfer,
	PermaLocked
}
