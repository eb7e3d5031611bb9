using UnityEngine;

public class BaseCounterStay : BaseCounter
{
	//reset the count
	protected void Reset()
	{
		count = 0;
	}
}
