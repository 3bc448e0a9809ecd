/*
 * Turns the voltage-knob selections stored for the second, third and fourth captured frames into
 * three values per channel: a scale factor, a calibration value and a zero-bias value. These are
 * returned through ref parameters for two channels. Each GetConfigInfoParams method first switches
 * on byOscModel to choose one of two tables, then uses the frame-info KnobVoltageSelect and
 * KnobVoltageSelect2 fields to pick entries from the matching Vbias record. The methods only read
 * Form1 fields, so they can be called in any order, but those fields must already hold the values
 * for the frame being processed. Dispose releases the components container before handing off to
 * the base Form.
 */
using System.Windows.Forms;

namespace DataOutput
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Uses the _2nd frame-info and Vbias records. Because the outputs are ref parameters, the
		/// caller must initialise them, and any value no case matches keeps what the caller passed
		/// in. For example, KnobVoltageSelect 3 under model 1 sets scale1 = 2.0, cur1 =
		/// Vscale_200mv_ch0 and vbz1 = VbiasZero0200mv.
		/// </summary>
		private void GetConfigInfoParams_2nd(ref double scale1, ref double cur1, ref double vbz1, ref double scale2, ref double cur2, ref double vbz2)
		{
			// Only model values 1 and 2 are handled. Any other byOscModel leaves all six ref
			// arguments untouched.
			switch (byOscModel)
			{
			// Model 1 table. From selection 1 to 6 the scale steps 10, 5, 2, 1, 0.5, 0.2, and each
			// step reads the calibration and zero-bias fields named for the same range.
			case 1:
				{
					switch (g_IQueueMomoryFrameInfo_2nd.KnobVoltageSelect)
					{
					// Selections 0 and 1 share the 1v row, so model 1 never produces a scale of
					// 20.0.
					case 0:
					case 1:
						cur1 = g_IQueueMomoryVbias_2nd.Vscale_1v_ch0;
						scale1 = 10.0;
						vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero01v;
						break;
					case 2:
						cur1 = g_IQueueMomoryVbias_2nd.Vscale_500mv_ch0;
						scale1 = 5.0;
						vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero0500mv;
						break;
					case 3:
						cur1 = g_IQueueMomoryVbias_2nd.Vscale_200mv_ch0;
						scale1 = 2.0;
						vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero0200mv;
						break;
					case 4:
						cur1 = g_IQueueMomoryVbias_2nd.Vscale_100mv_ch0;
						scale1 = 1.0;
						vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero0100mv;
						break;
					case 5:
						cur1 = g_IQueueMomoryVbias_2nd.Vscale_50mv_ch0;
						scale1 = 0.5;
						vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero050mv;
						break;
					case 6:
						cur1 = g_IQueueMomoryVbias_2nd.Vscale_20mv_ch0;
						scale1 = 0.2;
						vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero020mv;
						break;
					}
					// The second channel uses the same table but reads KnobVoltageSelect2, the
					// _ch1 calibration fields and the VbiasZero1 fields. It is resolved
					// independently of channel one, so one channel can match a case while the
					// other keeps its incoming values.
					switch (g_IQueueMomoryFrameInfo_2nd.KnobVoltageSelect2)
					{
					case 0:
					case 1:
						cur2 = g_IQueueMomoryVbias_2nd.Vscale_1v_ch1;
						scale2 = 10.0;
						vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero11v;
						break;
					case 2:
						cur2 = g_IQueueMomoryVbias_2nd.Vscale_500mv_ch1;
						scale2 = 5.0;
						vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero1500mv;
						break;
					case 3:
						cur2 = g_IQueueMomoryVbias_2nd.Vscale_200mv_ch1;
						scale2 = 2.0;
						vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero1200mv;
						break;
					case 4:
						cur2 = g_IQueueMomoryVbias_2nd.Vscale_100mv_ch1;
						scale2 = 1.0;
						vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero1100mv;
						break;
					case 5:
						cur2 = g_IQueueMomoryVbias_2nd.Vscale_50mv_ch1;
						scale2 = 0.5;
						vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero150mv;
						break;
					case 6:
						cur2 = g_IQueueMomoryVbias_2nd.Vscale_20mv_ch1;
						scale2 = 0.2;
						vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero120mv;
						break;
					}
					// Required because C# does not allow falling through into case 2. It ends the
					// outer switch after both channels are set.
					break;
				}
			// Model 2 matches model 1 except at selection 0, where the frame descriptor can enable
			// a 20.0 scale.
			case 2:
				{
					switch (g_IQueueMomoryFrameInfo_2nd.KnobVoltageSelect)
					{
					case 0:
						// When nDescriptor is at or above AB_CHANGE_20v, selection 0 takes the 2v
						// calibration field and scale 20.0. Otherwise it falls back to the same 1v
						// row as selection 1. Both branches read VbiasZero01v, so the 20.0 range
						// shares its zero bias with the 10.0 range.
						if (g_IQueueMomoryFrameInfo_2nd.nDescriptor >= AB_CHANGE_20v)
						{
							cur1 = g_IQueueMomoryVbias_2nd.Vscale_2v_ch0;
							scale1 = 20.0;
							vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero01v;
						}
						else
						{
							cur1 = g_IQueueMomoryVbias_2nd.Vscale_1v_ch0;
							scale1 = 10.0;
							vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero01v;
						}
						break;
					case 1:
						cur1 = g_IQueueMomoryVbias_2nd.Vscale_1v_ch0;
						scale1 = 10.0;
						vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero01v;
						break;
					case 2:
						cur1 = g_IQueueMomoryVbias_2nd.Vscale_500mv_ch0;
						scale1 = 5.0;
						vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero0500mv;
						break;
					case 3:
						cur1 = g_IQueueMomoryVbias_2nd.Vscale_200mv_ch0;
						scale1 = 2.0;
						vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero0200mv;
						break;
					case 4:
						cur1 = g_IQueueMomoryVbias_2nd.Vscale_100mv_ch0;
						scale1 = 1.0;
						vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero0100mv;
						break;
					case 5:
						cur1 = g_IQueueMomoryVbias_2nd.Vscale_50mv_ch0;
						scale1 = 0.5;
						vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero050mv;
						break;
					case 6:
						cur1 = g_IQueueMomoryVbias_2nd.Vscale_20mv_ch0;
						scale1 = 0.2;
						vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero020mv;
						break;
					}
					switch (g_IQueueMomoryFrameInfo_2nd.KnobVoltageSelect2)
					{
					case 0:
						// Same descriptor test for channel two. The 2v branch reads Vscale_2v_ch1,
						// and both branches keep VbiasZero11v as the zero bias.
						if (g_IQueueMomoryFrameInfo_2nd.nDescriptor >= AB_CHANGE_20v)
						{
							cur2 = g_IQueueMomoryVbias_2nd.Vscale_2v_ch1;
							scale2 = 20.0;
							vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero11v;
						}
						else
						{
							cur2 = g_IQueueMomoryVbias_2nd.Vscale_1v_ch1;
							scale2 = 10.0;
							vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero11v;
						}
						break;
					case 1:
						cur2 = g_IQueueMomoryVbias_2nd.Vscale_1v_ch1;
						scale2 = 10.0;
						vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero11v;
						break;
					case 2:
						cur2 = g_IQueueMomoryVbias_2nd.Vscale_500mv_ch1;
						scale2 = 5.0;
						vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero1500mv;
						break;
					case 3:
						cur2 = g_IQueueMomoryVbias_2nd.Vscale_200mv_ch1;
						scale2 = 2.0;
						vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero1200mv;
						break;
					case 4:
						cur2 = g_IQueueMomoryVbias_2nd.Vscale_100mv_ch1;
						scale2 = 1.0;
						vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero1100mv;
						break;
					case 5:
						cur2 = g_IQueueMomoryVbias_2nd.Vscale_50mv_ch1;
						scale2 = 0.5;
						vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero150mv;
						break;
					case 6:
						cur2 = g_IQueueMomoryVbias_2nd.Vscale_20mv_ch1;
						scale2 = 0.2;
						vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero120mv;
						break;
					}
					// Ends model 2 after both channel switches have run, leaving unmatched
					// selections unchanged.
					break;
				}
			}
		}

		/// <summary>
		/// Same mapping as the _2nd method, but every field comes from the _3rd frame-info and
		/// Vbias records. Any table change must be made in all three copies, or frames will scale
		/// differently depending on which slot they were read from.
		/// </summary>
		private void GetConfigInfoParams_3rd(ref double scale1, ref double cur1, ref double vbz1, ref double scale2, ref double cur2, ref double vbz2)
		{
			// As with the other copies, a byOscModel other than 1 or 2 writes nothing.
			switch (byOscModel)
			{
			case 1:
				{
					switch (g_IQueueMomoryFrameInfo_3rd.KnobVoltageSelect)
					{
					// Selections 0 and 1 again share the 1v row for model 1.
					case 0:
					case 1:
						cur1 = g_IQueueMomoryVbias_3rd.Vscale_1v_ch0;
						scale1 = 10.0;
						vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero01v;
						break;
					case 2:
						cur1 = g_IQueueMomoryVbias_3rd.Vscale_500mv_ch0;
						scale1 = 5.0;
						vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero0500mv;
						break;
					case 3:
						cur1 = g_IQueueMomoryVbias_3rd.Vscale_200mv_ch0;
						scale1 = 2.0;
						vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero0200mv;
						break;
					case 4:
						cur1 = g_IQueueMomoryVbias_3rd.Vscale_100mv_ch0;
						scale1 = 1.0;
						vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero0100mv;
						break;
					case 5:
						cur1 = g_IQueueMomoryVbias_3rd.Vscale_50mv_ch0;
						scale1 = 0.5;
						vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero050mv;
						break;
					case 6:
						cur1 = g_IQueueMomoryVbias_3rd.Vscale_20mv_ch0;
						scale1 = 0.2;
						vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero020mv;
						break;
					}
					// Channel two reads KnobVoltageSelect2 and the ch1 fields of the _3rd records.
					switch (g_IQueueMomoryFrameInfo_3rd.KnobVoltageSelect2)
					{
					case 0:
					case 1:
						cur2 = g_IQueueMomoryVbias_3rd.Vscale_1v_ch1;
						scale2 = 10.0;
						vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero11v;
						break;
					case 2:
						cur2 = g_IQueueMomoryVbias_3rd.Vscale_500mv_ch1;
						scale2 = 5.0;
						vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero1500mv;
						break;
					case 3:
						cur2 = g_IQueueMomoryVbias_3rd.Vscale_200mv_ch1;
						scale2 = 2.0;
						vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero1200mv;
						break;
					case 4:
						cur2 = g_IQueueMomoryVbias_3rd.Vscale_100mv_ch1;
						scale2 = 1.0;
						vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero1100mv;
						break;
					case 5:
						cur2 = g_IQueueMomoryVbias_3rd.Vscale_50mv_ch1;
						scale2 = 0.5;
						vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero150mv;
						break;
					case 6:
						cur2 = g_IQueueMomoryVbias_3rd.Vscale_20mv_ch1;
						scale2 = 0.2;
						vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero120mv;
						break;
					}
					break;
				}
			case 2:
				{
					switch (g_IQueueMomoryFrameInfo_3rd.KnobVoltageSelect)
					{
					case 0:
						// The nDescriptor test uses the _3rd frame-info. A selection of 0 can
						// therefore give 20.0 for one frame slot and 10.0 for another, depending
						// on each slot's descriptor.
						if (g_IQueueMomoryFrameInfo_3rd.nDescriptor >= AB_CHANGE_20v)
						{
							cur1 = g_IQueueMomoryVbias_3rd.Vscale_2v_ch0;
							scale1 = 20.0;
							vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero01v;
						}
						else
						{
							cur1 = g_IQueueMomoryVbias_3rd.Vscale_1v_ch0;
							scale1 = 10.0;
							vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero01v;
						}
						break;
					case 1:
						cur1 = g_IQueueMomoryVbias_3rd.Vscale_1v_ch0;
						scale1 = 10.0;
						vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero01v;
						break;
					case 2:
						cur1 = g_IQueueMomoryVbias_3rd.Vscale_500mv_ch0;
						scale1 = 5.0;
						vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero0500mv;
						break;
					case 3:
						cur1 = g_IQueueMomoryVbias_3rd.Vscale_200mv_ch0;
						scale1 = 2.0;
						vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero0200mv;
						break;
					case 4:
						cur1 = g_IQueueMomoryVbias_3rd.Vscale_100mv_ch0;
						scale1 = 1.0;
						vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero0100mv;
						break;
					case 5:
						cur1 = g_IQueueMomoryVbias_3rd.Vscale_50mv_ch0;
						scale1 = 0.5;
						vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero050mv;
						break;
					case 6:
						cur1 = g_IQueueMomoryVbias_3rd.Vscale_20mv_ch0;
						scale1 = 0.2;
						vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero020mv;
						break;
					}
					switch (g_IQueueMomoryFrameInfo_3rd.KnobVoltageSelect2)
					{
					case 0:
						// Channel two's 2v branch reads Vscale_2v_ch1 from the _3rd record, with
						// VbiasZero11v as the zero bias in both branches.
						if (g_IQueueMomoryFrameInfo_3rd.nDescriptor >= AB_CHANGE_20v)
						{
							cur2 = g_IQueueMomoryVbias_3rd.Vscale_2v_ch1;
							scale2 = 20.0;
							vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero11v;
						}
						else
						{
							cur2 = g_IQueueMomoryVbias_3rd.Vscale_1v_ch1;
							scale2 = 10.0;
							vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero11v;
						}
						break;
					case 1:
						cur2 = g_IQueueMomoryVbias_3rd.Vscale_1v_ch1;
						scale2 = 10.0;
						vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero11v;
						break;
					case 2:
						cur2 = g_IQueueMomoryVbias_3rd.Vscale_500mv_ch1;
						scale2 = 5.0;
						vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero1500mv;
						break;
					case 3:
						cur2 = g_IQueueMomoryVbias_3rd.Vscale_200mv_ch1;
						scale2 = 2.0;
						vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero1200mv;
						break;
					case 4:
						cur2 = g_IQueueMomoryVbias_3rd.Vscale_100mv_ch1;
						scale2 = 1.0;
						vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero1100mv;
						break;
					case 5:
						cur2 = g_IQueueMomoryVbias_3rd.Vscale_50mv_ch1;
						scale2 = 0.5;
						vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero150mv;
						break;
					case 6:
						cur2 = g_IQueueMomoryVbias_3rd.Vscale_20mv_ch1;
						scale2 = 0.2;
						vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero120mv;
						break;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same mapping again, reading the _4th frame-info and Vbias records. The outputs follow
		/// the same rule: any selection outside 0 to 6 leaves the caller's values unchanged.
		/// </summary>
		private void GetConfigInfoParams_4th(ref double scale1, ref double cur1, ref double vbz1, ref double scale2, ref double cur2, ref double vbz2)
		{
			// Only models 1 and 2 have tables here too.
			switch (byOscModel)
			{
			case 1:
				{
					switch (g_IQueueMomoryFrameInfo_4th.KnobVoltageSelect)
					{
					// Model 1 treats selection 0 like selection 1 for the _4th frame as well.
					case 0:
					case 1:
						cur1 = g_IQueueMomoryVbias_4th.Vscale_1v_ch0;
						scale1 = 10.0;
						vbz1 = g_IQueueMomoryVbias_4th.VbiasZero01v;
						break;
					case 2:
						cur1 = g_IQueueMomoryVbias_4th.Vscale_500mv_ch0;
						scale1 = 5.0;
						vbz1 = g_IQueueMomoryVbias_4th.VbiasZero0500mv;
						break;
					case 3:
						cur1 = g_IQueueMomoryVbias_4th.Vscale_200mv_ch0;
						scale1 = 2.0;
						vbz1 = g_IQueueMomoryVbias_4th.VbiasZero0200mv;
						break;
					case 4:
						cur1 = g_IQueueMomoryVbias_4th.Vscale_100mv_ch0;
						scale1 = 1.0;
						vbz1 = g_IQueueMomoryVbias_4th.VbiasZero0100mv;
						break;
					case 5:
						cur1 = g_IQueueMomoryVbias_4th.Vscale_50mv_ch0;
						scale1 = 0.5;
						vbz1 = g_IQueueMomoryVbias_4th.VbiasZero050mv;
						break;
					case 6:
						cur1 = g_IQueueMomoryVbias_4th.Vscale_20mv_ch0;
						scale1 = 0.2;
						vbz1 = g_IQueueMomoryVbias_4th.VbiasZero020mv;
						break;
					}
					// Second channel for the _4th frame, driven by KnobVoltageSelect2.
					switch (g_IQueueMomoryFrameInfo_4th.KnobVoltageSelect2)
					{
					case 0:
					case 1:
						cur2 = g_IQueueMomoryVbias_4th.Vscale_1v_ch1;
						scale2 = 10.0;
						vbz2 = g_IQueueMomoryVbias_4th.VbiasZero11v;
						break;
					case 2:
						cur2 = g_IQueueMomoryVbias_4th.Vscale_500mv_ch1;
						scale2 = 5.0;
						vbz2 = g_IQueueMomoryVbias_4th.VbiasZero1500mv;
						break;
					case 3:
						cur2 = g_IQueueMomoryVbias_4th.Vscale_200mv_ch1;
						scale2 = 2.0;
						vbz2 = g_IQueueMomoryVbias_4th.VbiasZero1200mv;
						break;
					case 4:
						cur2 = g_IQueueMomoryVbias_4th.Vscale_100mv_ch1;
						scale2 = 1.0;
						vbz2 = g_IQueueMomoryVbias_4th.VbiasZero1100mv;
						break;
					case 5:
						cur2 = g_IQueueMomoryVbias_4th.Vscale_50mv_ch1;
						scale2 = 0.5;
						vbz2 = g_IQueueMomoryVbias_4th.VbiasZero150mv;
						break;
					case 6:
						cur2 = g_IQueueMomoryVbias_4th.Vscale_20mv_ch1;
						scale2 = 0.2;
						vbz2 = g_IQueueMomoryVbias_4th.VbiasZero120mv;
						break;
					}
					break;
				}
			case 2:
				{
					switch (g_IQueueMomoryFrameInfo_4th.KnobVoltageSelect)
					{
					case 0:
						// When the _4th descriptor reaches AB_CHANGE_20v, selection 0 uses the 2v
						// calibration and scale 20.0. Below that it matches selection 1 exactly.
						if (g_IQueueMomoryFrameInfo_4th.nDescriptor >= AB_CHANGE_20v)
						{
							cur1 = g_IQueueMomoryVbias_4th.Vscale_2v_ch0;
							scale1 = 20.0;
							vbz1 = g_IQueueMomoryVbias_4th.VbiasZero01v;
						}
						else
						{
							cur1 = g_IQueueMomoryVbias_4th.Vscale_1v_ch0;
							scale1 = 10.0;
							vbz1 = g_IQueueMomoryVbias_4th.VbiasZero01v;
						}
						break;
					case 1:
						cur1 = g_IQueueMomoryVbias_4th.Vscale_1v_ch0;
						scale1 = 10.0;
						vbz1 = g_IQueueMomoryVbias_4th.VbiasZero01v;
						break;
					case 2:
						cur1 = g_IQueueMomoryVbias_4th.Vscale_500mv_ch0;
						scale1 = 5.0;
						vbz1 = g_IQueueMomoryVbias_4th.VbiasZero0500mv;
						break;
					case 3:
						cur1 = g_IQueueMomoryVbias_4th.Vscale_200mv_ch0;
						scale1 = 2.0;
						vbz1 = g_IQueueMomoryVbias_4th.VbiasZero0200mv;
						break;
					case 4:
						cur1 = g_IQueueMomoryVbias_4th.Vscale_100mv_ch0;
						scale1 = 1.0;
						vbz1 = g_IQueueMomoryVbias_4th.VbiasZero0100mv;
						break;
					case 5:
						cur1 = g_IQueueMomoryVbias_4th.Vscale_50mv_ch0;
						scale1 = 0.5;
						vbz1 = g_IQueueMomoryVbias_4th.VbiasZero050mv;
						break;
					case 6:
						cur1 = g_IQueueMomoryVbias_4th.Vscale_20mv_ch0;
						scale1 = 0.2;
						vbz1 = g_IQueueMomoryVbias_4th.VbiasZero020mv;
						break;
					}
					switch (g_IQueueMomoryFrameInfo_4th.KnobVoltageSelect2)
					{
					case 0:
						// Channel two's descriptor check for the _4th frame. Both branches reuse
						// VbiasZero11v.
						if (g_IQueueMomoryFrameInfo_4th.nDescriptor >= AB_CHANGE_20v)
						{
							cur2 = g_IQueueMomoryVbias_4th.Vscale_2v_ch1;
							scale2 = 20.0;
							vbz2 = g_IQueueMomoryVbias_4th.VbiasZero11v;
						}
						else
						{
							cur2 = g_IQueueMomoryVbias_4th.Vscale_1v_ch1;
							scale2 = 10.0;
							vbz2 = g_IQueueMomoryVbias_4th.VbiasZero11v;
						}
						break;
					case 1:
						cur2 = g_IQueueMomoryVbias_4th.Vscale_1v_ch1;
						scale2 = 10.0;
						vbz2 = g_IQueueMomoryVbias_4th.VbiasZero11v;
						break;
					case 2:
						cur2 = g_IQueueMomoryVbias_4th.Vscale_500mv_ch1;
						scale2 = 5.0;
						vbz2 = g_IQueueMomoryVbias_4th.VbiasZero1500mv;
						break;
					case 3:
						cur2 = g_IQueueMomoryVbias_4th.Vscale_200mv_ch1;
						scale2 = 2.0;
						vbz2 = g_IQueueMomoryVbias_4th.VbiasZero1200mv;
						break;
					case 4:
						cur2 = g_IQueueMomoryVbias_4th.Vscale_100mv_ch1;
						scale2 = 1.0;
						vbz2 = g_IQueueMomoryVbias_4th.VbiasZero1100mv;
						break;
					case 5:
						cur2 = g_IQueueMomoryVbias_4th.Vscale_50mv_ch1;
						scale2 = 0.5;
						vbz2 = g_IQueueMomoryVbias_4th.VbiasZero150mv;
						break;
					case 6:
						cur2 = g_IQueueMomoryVbias_4th.Vscale_20mv_ch1;
						scale2 = 0.2;
						vbz2 = g_IQueueMomoryVbias_4th.VbiasZero120mv;
						break;
					}
					// Closes model 2 for the _4th frame. No code follows the outer switch, so the
					// method's only effect is the ref assignments.
					break;
				}
			}
		}

		/// <summary>
		/// disposing is true on an explicit Dispose call, and only then is components disposed. The
		/// null check covers a form that never created a components container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// Runs after the components are released so that the base Form finishes its own
			// teardown last. It runs whether disposing is true or false.
			base.Dispose(disposing);
		}
	}
}
