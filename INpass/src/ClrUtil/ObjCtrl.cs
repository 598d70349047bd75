/*
 * Finds controls by name anywhere under a form or panel, and sets the text of a label found this
 * way.
 */
using System.Windows.Forms;

namespace ClrUtil
{
	/// <summary>
	/// FormCtrl の概要の説明です。
	/// </summary>
	public class ObjCtrl
	{
		#region 公開メソッド

		public static Control fnFindObject(System.Windows.Forms.Form ParentObject, string ObjectName)
		{
			Control[] pObjFind;
			pObjFind = ParentObject.Controls.Find(ObjectName, true);
			// The search includes nested children, and the first match is returned. Null is
			// returned when nothing matches.
			foreach(Control pTmpObj in pObjFind)
			{
				return pTmpObj;
			}

			return null;
		}

		public static Control fnFindObject(System.Windows.Forms.Panel ParentObject, string ObjectName)
		{
			Control[] pObjFind;
			pObjFind = ParentObject.Controls.Find(ObjectName, true);
			foreach(Control pTmpObj in pObjFind)
			{
				return pTmpObj;
			}

			return null;
		}

		public static void fnSetLabelstring(System.Windows.Forms.Panel ParentObject, string ObjectName, string strText)
		{
			object pTmpObj = fnFindObject(ParentObject, ObjectName);
			if(pTmpObj != null)
			{
				// If the named control is not a Label, this cast throws.
				Label pLabel = (Label)pTmpObj;
				pLabel.Text = strText;
			}
		}

		#endregion
	}
}
