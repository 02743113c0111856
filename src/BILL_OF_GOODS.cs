/*
 * Defines a pharmacy goods-catalogue entity on the GEst data-object framework. Typed properties
 * read attribute, reference and child-list fields from the base Fields map, using the name
 * constants declared at the end of the class. CalculateAttribute derives four values from the
 * ProductForms child list: the first write-off form, the first unit-price form, and a package
 * coefficient and its direction between two package types, both of which find their forms through
 * FillProductForm. GetRequiredAttributes names the child paths that InternalValidate then reads,
 * and validation requires at least one unit-price form and one write-off form. GetStyle alternates
 * a row background through a static flag shared by all instances.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using GEst;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Common.Collections;
using GEst.Expression;
using GEst.Description;
using VCLib.Entities;
using EHR.Entities;

namespace PHARM.Entities
{
	#region BILL_OF_GOODS
	[Serializable]
	public class BILL_OF_GOODS : PHARMDataObject
	{
		/// <summary>
		/// Public constructor binds the object to the entity name held in _Entity.
		/// </summary>
		public BILL_OF_GOODS() : base(_Entity)
		{
		}

		protected BILL_OF_GOODS(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject when the framework builds an object for a given description,
		/// apartment and primary key.
		/// </summary>
		protected BILL_OF_GOODS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor; it passes the stream data straight to the base class.
		/// </summary>
		protected BILL_OF_GOODS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory overrides let the base class create instances of this concrete type; each one
		/// forwards its arguments to the matching protected constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BILL_OF_GOODS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new BILL_OF_GOODS(DataName);
		}
	
		#region Fields
		
		/// <summary>
		/// Each attribute property casts the field stored under its name constant, so a field of
		/// another type would fail here with an InvalidCastException.
		/// </summary>
		public GuidField BillOfGoodsID
		{
			get
			{
				return (GuidField)Fields[aBillOfGoodsID];
			}
		}

		public StringField DoseView
		{
			get
			{
				return (StringField)Fields[aDoseView];
			}
		}

		public IntField OtherID
		{
			get
			{
				return (IntField)Fields[aOtherID];
			}
		}

		public BoolField IsVital
		{
			get
			{
				return (BoolField)Fields[aIsVital];
			}
		}

		public BoolField Active
		{
			get
			{
				return (BoolField)Fields[aActive];
			}
		}

		public IntField Rate
		{
			get
			{
				return (IntField)Fields[aRate];
			}
		}

		public IntField ExportCode
		{
			get
			{
				return (IntField)Fields[aExportCode];
			}
		}

		public IntField PackQuantity
		{
			get
			{
				return (IntField)Fields[aPackQuantity];
			}
		}

		public IntField FederalID
		{
			get
			{
				return (IntField)Fields[aFederalID];
			}
		}

		public StringField EAN
		{
			get
			{
				return (StringField)Fields[aEAN];
			}
		}

		public StringField ProductInfo
		{
			get
			{
				return (StringField)Fields[aProductInfo];
			}
		}

		public BoolField Dlo
		{
			get
			{
				return (BoolField)Fields[aDlo];
			}
		}

		public StringField FedCode
		{
			get
			{
				return (StringField)Fields[aFedCode];
			}
		}

		public StringField RegCode
		{
			get
			{
				return (StringField)Fields[aRegCode];
			}
		}

		public StringField Gtin
		{
			get
			{
				return (StringField)Fields[aGtin];
			}
		}

		/// <summary>
		/// Reference properties go through the field's Value: the getter casts whatever the field
		/// holds to the entity type, and the setter replaces the link.
		/// </summary>
		public MEDICAMENT_PRODUCER MedicamentProducer
		{
			get
			{
				return (MEDICAMENT_PRODUCER)Fields[pMedicamentProducer].Value;
			}
			set
			{
				Fields[pMedicamentProducer].Value = value;
			}
		}

		public C_TRN CTrn
		{
			get
			{
				return (C_TRN)Fields[pCTrn].Value;
			}
			set
			{
				Fields[pCTrn].Value = value;
			}
		}

		public MEDICATION_FORMS MedicationForms
		{
			get
			{
				return (MEDICATION_FORMS)Fields[pMedicationForms].Value;
			}
			set
			{
				Fields[pMedicationForms].Value = value;
			}
		}

		public MEDICAMENTS_OF_ROSZDRAVNADZOR MedicamentsOfRoszdravnadzor
		{
			get
			{
				return (MEDICAMENTS_OF_ROSZDRAVNADZOR)Fields[pMedicamentsOfRoszdravnadzor].Value;
			}
			set
			{
				Fields[pMedicamentsOfRoszdravnadzor].Value = value;
			}
		}

		public EHR_RUS_2M69I03GTD EhrRus2m69i03gtd
		{
			get
			{
				return (EHR_RUS_2M69I03GTD)Fields[pEhrRus2m69i03gtd].Value;
			}
			set
			{
				Fields[pEhrRus2m69i03gtd].Value = value;
			}
		}

		public EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
		{
			get
			{
				return (EHR_RUS_9A9G09E8KL)Fields[pEhrRus9a9g09e8kl].Value;
			}
			set
			{
				Fields[pEhrRus9a9g09e8kl].Value = value;
			}
		}

		public EHR_RUS_CLP14FVIRJ EhrRusClp14fvirj
		{
			get
			{
				return (EHR_RUS_CLP14FVIRJ)Fields[pEhrRusClp14fvirj].Value;
			}
			set
			{
				Fields[pEhrRusClp14fvirj].Value = value;
			}
		}

		public EHR_RUS_H17F8UTS3N EhrRusH17F8UTS3N
		{
			get
			{
				return (EHR_RUS_H17F8UTS3N)Fields[pEhrRusH17F8UTS3N].Value;
			}
			set
			{
				Fields[pEhrRusH17F8UTS3N].Value = value;
			}
		}

		public EHR_RUS_DSG207 EhrRusDsg207
		{
			get
			{
				return (EHR_RUS_DSG207)Fields[pEhrRusDsg207].Value;
			}
			set
			{
				Fields[pEhrRusDsg207].Value = value;
			}
		}
		
		#endregion
		
		#region Associations

		/// <summary>
		/// Child-list properties return the collection field itself; the computed attributes and
		/// validation below iterate ProductForms directly.
		/// </summary>
		public ChildList ProductForms
		{
			get
			{
				return (ChildList)Fields[cProductForms];
			}
		}

		public ChildList Seriess
		{
			get
			{
				return (ChildList)Fields[cSeriess];
			}
		}

		public ChildList BillOfGoodsLinkDoseViews
		{
			get
			{
				return (ChildList)Fields[cBillOfGoodsLinkDoseViews];
			}
		}

		public ChildList BillOfGoodsLinkPaymentTypes
		{
			get
			{
				return (ChildList)Fields[cBillOfGoodsLinkPaymentTypes];
			}
		}
		
		#endregion
		
		#region Methods & Queries

		/// <summary>
		/// With no apartment the static base lookup serves the request; otherwise the apartment's
		/// own GetInstance does.
		/// </summary>
		public static BILL_OF_GOODS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (BILL_OF_GOODS)GetInstance(_Entity, isNew) : (BILL_OF_GOODS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing, but loads an existing object by primary key; a bool argument binds to the
		/// previous overload instead.
		/// </summary>
		public static BILL_OF_GOODS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (BILL_OF_GOODS)GetInstance(_Entity, primaryKey) : (BILL_OF_GOODS)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// The defaults are assigned after base.Initialize, so they are applied on top of whatever
		/// the base sets up.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			Rate.Value = 1;
			Active.Value = true;
			IsVital.Value = false;
			Dlo.Value = false;
		}
		
		/// <summary>
		/// Dispatches on the requested attribute's name; step supplies the expression parameters
		/// for the two coefficient attributes, and any other name falls through to the base
		/// implementation.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			string attributeName = of.Description.Name;
			switch (attributeName)
			{
				#region
				// Picks the first product form, in current list order, that has WriteOff set, or
				// null when none has it; InternalValidate requires at least one such form.
				case pcWriteOff :
					{
						PRODUCT_FORM productform = null;
						foreach (PRODUCT_FORM item in ProductForms)
						{
							if (item.WriteOff.Value)
							{
								productform = item;
								break;
							}
						}
						of.Value = productform;
					}
					break;
				#endregion
				
				#region
				// Same rule as cWriteOff, but for UnitPrice; when several forms carry the flag,
				// the earliest in current list order wins.
				case pcUnitPrice :
					{
						PRODUCT_FORM productform = null;
						foreach (PRODUCT_FORM item in ProductForms)
						{
							if (item.UnitPrice.Value)
							{
								productform = item;
								break;
							}
						}
						of.Value = productform;
					}
					break;
				#endregion
				
				#region
				case aPackageCoefficient :
					// Коэффициент упаковки
					{
						// Both package-type IDs default to Guid.Empty, which means "not given"; an
						// empty start leaves the result at 1.
						Guid BillOfGoodsPackageTypeIDStart = Guid.Empty;
						Guid BillOfGoodsPackageTypeIDEnd = Guid.Empty;
						
						if (step.ParametersCount > 0)
						{
							// A parameter may evaluate to null (ignored), to a field (used only
							// when non-null and a GuidField, otherwise ArgumentException), or to a
							// raw value unboxed as Guid, which throws InvalidCastException for any
							// other type.
							object startParameter = step.GetParameter(0).Evaluate(this);
							if (startParameter != null)
							{
								if (startParameter is IObjectField)
								{
									if (!((IObjectField)startParameter).IsNull)
									{
										if (startParameter is GuidField)
										{
											BillOfGoodsPackageTypeIDStart = ((GuidField)startParameter).Value;
										}
										else
											throw new ArgumentException("Параметром должен быть Guid");
									}
								}
								else
								{
									BillOfGoodsPackageTypeIDStart = (Guid)startParameter;
								}
							}
							
							// The end parameter is read by the same rules; when it stays empty,
							// FillProductForm takes the write-off form as the end.
							object endParameter = step.GetParameter(1).Evaluate(this);
							if (endParameter != null)
							{
								if (endParameter is IObjectField)
								{
									if (!((IObjectField)endParameter).IsNull)
									{
										if (endParameter is GuidField)
										{
											BillOfGoodsPackageTypeIDEnd = ((GuidField)endParameter).Value;
										}
										else
											throw new ArgumentException("Параметром должен быть Guid");
									}
								}
								else
								{
									BillOfGoodsPackageTypeIDEnd = (Guid)endParameter;
								}
							}
						}
						
						// Starts at 1. This is also the value returned when the start is empty,
						// when either form is missing, or when both forms share an ordinal.
						decimal result = 1;
						
						if (BillOfGoodsPackageTypeIDStart != Guid.Empty)
						{
							PRODUCT_FORM pfStart = null;
							PRODUCT_FORM pfEnd = null;
							
							FillProductForm(BillOfGoodsPackageTypeIDStart, BillOfGoodsPackageTypeIDEnd, ref pfStart, ref pfEnd);
							
							if (pfStart != null && pfEnd != null)
							{
								// Start sits at a higher ordinal than end. Because of the break on
								// pfEnd, the result depends on the visit order. Going from high to
								// low ordinals, it multiplies Amount over forms with end < ordinal
								// <= start. Example: ordinals 1, 2 (Amount 3) and 3 (Amount 10),
								// with start 3 and end 1, give 3 * 10 = 30.
								if (pfStart.OrdinalNumber.Value > pfEnd.OrdinalNumber.Value)
								{
									ProductForms.Sort(new PathsList(new Path(PRODUCT_FORM.siaOrdinalNumber)), new bool[] { true });
									foreach (PRODUCT_FORM item in ProductForms)
									{
										if (item.OrdinalNumber.Value <= pfStart.OrdinalNumber.Value)
										{
											if (BaseObject.Equals(item, pfEnd))
												break;
											
											result *= item.Amount.Value;
										}
									}
								}
								else if (pfStart.OrdinalNumber.Value < pfEnd.OrdinalNumber.Value)
								{
									// Mirror case, where the start is below the end. Here the
									// multiply runs before the pfEnd check, so the end form is
									// included and the start form is not. Visiting ordinals 1
									// (start), 2 (Amount 3) and 3 (Amount 10, end) from low to
									// high gives 3 * 10 = 30.
									ProductForms.Sort(new PathsList(new Path(PRODUCT_FORM.siaOrdinalNumber)), new bool[] { false });
									decimal result2 = 1;
									foreach (PRODUCT_FORM item in ProductForms)
									{
										if (pfStart.OrdinalNumber.Value < item.OrdinalNumber.Value && item.OrdinalNumber.Value <= pfEnd.OrdinalNumber.Value)
										{
											result2 = item.Amount.Value * result2;
										}
										
										if (BaseObject.Equals(item, pfEnd))
											break;
									}
									// result2 replaces the default of 1 only in this branch; equal
									// ordinals skip both branches.
									result = result2;
								}
							}
						}
						
						of.Value = result;
					}
					break;
				#endregion
				
				#region
				case aPackageCoefficientType :
					// Вид коэффициента
					{
						// Reads its parameters exactly as PackageCoefficient does, so both
						// attributes resolve the same pair of forms for the same arguments.
						Guid BillOfGoodsPackageTypeIDStart = Guid.Empty;
						Guid BillOfGoodsPackageTypeIDEnd = Guid.Empty;
						
						if (step.ParametersCount > 0)
						{
							object startParameter = step.GetParameter(0).Evaluate(this);
							if (startParameter != null)
							{
								if (startParameter is IObjectField)
								{
									if (!((IObjectField)startParameter).IsNull)
									{
										if (startParameter is GuidField)
										{
											BillOfGoodsPackageTypeIDStart = ((GuidField)startParameter).Value;
										}
										else
											throw new ArgumentException("Параметром должен быть Guid");
									}
								}
								else
								{
									BillOfGoodsPackageTypeIDStart = (Guid)startParameter;
								}
							}
							
							object endParameter = step.GetParameter(1).Evaluate(this);
							if (endParameter != null)
							{
								if (endParameter is IObjectField)
								{
									if (!((IObjectField)endParameter).IsNull)
									{
										if (endParameter is GuidField)
										{
											BillOfGoodsPackageTypeIDEnd = ((GuidField)endParameter).Value;
										}
										else
											throw new ArgumentException("Параметром должен быть Guid");
									}
								}
								else
								{
									BillOfGoodsPackageTypeIDEnd = (Guid)endParameter;
								}
							}
						}
						
						// Defaults to true, which is also returned when either form is not found
						// or the ordinals are equal; only a start below the end gives false.
						bool result = true;
						
						PRODUCT_FORM pfStart = null;
						PRODUCT_FORM pfEnd = null;
						
						if (BillOfGoodsPackageTypeIDStart != Guid.Empty)
						{
							FillProductForm(BillOfGoodsPackageTypeIDStart, BillOfGoodsPackageTypeIDEnd, ref pfStart, ref pfEnd);
						}
						
						if (pfStart != null && pfEnd != null)
						{
							if (pfStart.OrdinalNumber.Value > pfEnd.OrdinalNumber.Value)
							{
								result = true;
							}
							else if (pfStart.OrdinalNumber.Value < pfEnd.OrdinalNumber.Value)
							{
								result = false;
							}
						}
						
						of.Value = result;
					}
					break;
				#endregion
				
				default :
					base.CalculateAttribute(of, step);
					break;
			}
		}

		/// <summary>
		/// Extends the base's required paths only in a validation context. It adds the UnitPrice
		/// and WriteOff flags of the product forms, which InternalValidate reads. It also adds the
		/// required attributes of product forms, dose-view links and series, each taken from a
		/// prototype instance of the child type and nested under its child-list path.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pCol = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				pCol.Add(new Path(sicProductForms, PRODUCT_FORM.siaUnitPrice));
				pCol.Add(new Path(sicProductForms, PRODUCT_FORM.siaWriteOff));
				
				pCol.GetCollection(new Path(sicProductForms)).Add(BaseObject.GetInstance(PRODUCT_FORM._Entity).GetRequiredAttributes(context));
				
				pCol.GetCollection(new Path(sicBillOfGoodsLinkDoseViews)).Add(BaseObject.GetInstance(BILL_OF_GOODS_LINK_DOSE_VIEW._Entity).GetRequiredAttributes(context));
				
				pCol.GetCollection(new Path(sicSeriess)).Add(BaseObject.GetInstance(SERIES._Entity).GetRequiredAttributes(context));
			}
			
			return pCol;
		}

		/// <summary>
		/// Validates the product-form, dose-view-link and series children first, then scans the
		/// product forms once for the two flags.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			
			Validate(context, sicProductForms, errors);
			Validate(context, sicBillOfGoodsLinkDoseViews, errors);
			Validate(context, sicSeriess, errors);
			
			// One form may satisfy both flags, and the loop has no early exit, so every form is
			// checked for each flag.
			bool unitPrice = false;
			bool writeOff = false;
			foreach (PRODUCT_FORM item in ProductForms)
			{
				if (item.UnitPrice.Value == true)
				{
					unitPrice = true;
				}
				if (item.WriteOff.Value == true)
				{
					writeOff = true;
				}					
			}
			
			if (!unitPrice)
			{
				errors[this, sicProductForms] = "Не найдена форма выпуска с типом единица покупки";
			}
			if (!writeOff)
			{
				errors[this, sicProductForms] = "Не найдена форма выпуска с типом списание";
			}

			return errors;
		}
		
		/// <summary>
		/// Walks ProductForms in current order. It assigns the form whose package type matches
		/// start, and the form matching end, or the form flagged WriteOff when no end is given. It
		/// stops once both are set, so among several matches the last one seen before that point
		/// wins. A single form can fill both refs, which yields equal ordinals for the callers.
		/// </summary>
		private void FillProductForm(Guid start, Guid end, ref PRODUCT_FORM pfStart, ref PRODUCT_FORM pfEnd)
		{
			foreach (PRODUCT_FORM item in ProductForms)
			{
				if (object.Equals(item.PackageType.PackageTypeID.Value, start))
					pfStart = item;
				
				if (end != Guid.Empty)
				{
					if (object.Equals(item.PackageType.PackageTypeID.Value, end))
						pfEnd = item;
				}
				else
				{
					if (item.WriteOff.Value)
						pfEnd = item;
				}
				
				if (pfStart != null && pfEnd != null)
				{
					break;
				}
			}
		}
		
		/// <summary>
		/// Static, so one toggle is shared by every instance and flips on each
		/// Farm/PHARM_COLOR_TYPE request. The first call returns no background, the second
		/// BG_LIGHT_GREEN and the third none again, with IMAGE_VITAL added for vital goods.
		/// </summary>
		private static bool Color = false;
		public override string GetStyle(string styleType, string context)
		{
			if (context == @"Farm" && styleType == "PHARM_COLOR_TYPE")
			{
				if (!Color)
				{
					Color = true;
					
					if (IsVital.Value)
					    return "IMAGE_VITAL";
					
					return null;
				}
				else
				{
					Color = false;
					
					if (IsVital.Value)
					    return "IMAGE_VITAL,BG_LIGHT_GREEN";
					
					return "BG_LIGHT_GREEN";
				}
			}
			return base.GetStyle(styleType, context);
		}

		/// <summary>
		/// Static list of paths: plain attributes, the display name, the package-type name and
		/// ordinal of the unit-price and write-off forms, both coefficient attributes, the WriteOff
		/// flag and ordinal of each form, and the product type via CTrn. Evaluated with no
		/// parameters, the coefficient attributes yield 1 and true.
		/// </summary>
		public static PathsCollection GetPathsCollection()
		{
			var pc = new PathsCollection();
			pc.Add(new Path(siaGtin));
			pc.Add(new Path(siaEAN));
			pc.Add(new Path(BaseObject.SSDisplayName));
			pc.Add(new Path(siaDoseView));
			pc.Add(new Path(sipcUnitPrice, PRODUCT_FORM.sipPackageType, PACKAGE_TYPE.siaName));
			pc.Add(new Path(sipcWriteOff, PRODUCT_FORM.sipPackageType, PACKAGE_TYPE.siaName));
			pc.Add(new Path(sipcUnitPrice, PRODUCT_FORM.siaOrdinalNumber));
			pc.Add(new Path(sipcWriteOff, PRODUCT_FORM.siaOrdinalNumber));
			pc.Add(new Path(siaPackageCoefficient));
			pc.Add(new Path(siaPackageCoefficientType));
			pc.Add(new Path(sicProductForms, PRODUCT_FORM.siaWriteOff));
			pc.Add(new Path(sicProductForms, PRODUCT_FORM.siaOrdinalNumber));
			pc.Add(new Path(sipCTrn, C_TRN.sichProductType));
			return pc;
		}

		#endregion

		#region Enum

		#endregion

		#region Constants
		
		#region
		/// <summary>
		/// Attribute names use the a prefix, references p and child lists c; each name is paired
		/// with a StepString (si plus that letter) used to build paths.
		/// </summary>
		public const string aBillOfGoodsID = @"BillOfGoodsID";
		public static readonly StepString siaBillOfGoodsID = new StepString(aBillOfGoodsID);
		#endregion
		
		#region
		public const string aDoseView = @"DoseView";
		public static readonly StepString siaDoseView = new StepString(aDoseView);
		#endregion
		
		#region
		public const string aOtherID = @"OtherID";
		public static readonly StepString siaOtherID = new StepString(aOtherID);
		#endregion
		
		#region
		public const string aIsVital = @"IsVital";
		public static readonly StepString siaIsVital = new StepString(aIsVital);
		#endregion
		
		#region
		public const string aActive = @"Active";
		public static readonly StepString siaActive = new StepString(aActive);
		#endregion
		
		#region
		public const string aRate = @"Rate";
		public static readonly StepString siaRate = new StepString(aRate);
		#endregion
		
		#region
		public const string aExportCode = @"ExportCode";
		public static readonly StepString siaExportCode = new StepString(aExportCode);
		#endregion
		
		#region
		public const string aPackQuantity = @"PackQuantity";
		public static readonly StepString siaPackQuantity = new StepString(aPackQuantity);
		#endregion
		
		#region
		public const string aFederalID = @"FederalID";
		public static readonly StepString siaFederalID = new StepString(aFederalID);
		#endregion
		
		#region
		public const string aEAN = @"EAN";
		public static readonly StepString siaEAN = new StepString(aEAN);
		#endregion
		
		#region
		public const string aProductInfo = @"ProductInfo";
		public static readonly StepString siaProductInfo = new StepString(aProductInfo);
		#endregion
		
		#region
		/// <summary>
		/// CDisplayName, PackageComposition and SellingName have no typed property in this class.
		/// </summary>
		public const string aCDisplayName = @"CDisplayName";
		public static readonly StepString siaCDisplayName = new StepString(aCDisplayName);
		#endregion
		
		#region
		public const string aDlo = @"Dlo";
		public static readonly StepString siaDlo = new StepString(aDlo);
		#endregion
		
		#region
		public const string aFedCode = @"FedCode";
		public static readonly StepString siaFedCode = new StepString(aFedCode);
		#endregion
		
		#region
		public const string aRegCode = @"RegCode";
		public static readonly StepString siaRegCode = new StepString(aRegCode);
		#endregion
		
		#region
		public const string aGtin = @"Gtin";
		public static readonly StepString siaGtin = new StepString(aGtin);
		#endregion
		
		#region
		public const string aPackageComposition = @"PackageComposition";
		public static readonly StepString siaPackageComposition = new StepString(aPackageComposition);
		#endregion
		
		#region
		public const string aSellingName = @"SellingName";
		public static readonly StepString siaSellingName = new StepString(aSellingName);
		#endregion
		
		#region
		public const string pMedicamentProducer = @"MedicamentProducer";
		public static readonly StepString sipMedicamentProducer = new StepString(pMedicamentProducer);
		#endregion
		
		#region
		public const string pCTrn = @"CTrn";
		public static readonly StepString sipCTrn = new StepString(pCTrn);
		#endregion
		
		#region
		public const string pMedicationForms = @"MedicationForms";
		public static readonly StepString sipMedicationForms = new StepString(pMedicationForms);
		#endregion
		
		#region
		public const string pMedicamentsOfRoszdravnadzor = @"MedicamentsOfRoszdravnadzor";
		public static readonly StepString sipMedicamentsOfRoszdravnadzor = new StepString(pMedicamentsOfRoszdravnadzor);
		#endregion
		
		#region
		public const string pEhrRus2m69i03gtd = @"EhrRus2m69i03gtd";
		public static readonly StepString sipEhrRus2m69i03gtd = new StepString(pEhrRus2m69i03gtd);
		#endregion
		
		#region
		public const string pEhrRus9a9g09e8kl = @"EhrRus9a9g09e8kl";
		public static readonly StepString sipEhrRus9a9g09e8kl = new StepString(pEhrRus9a9g09e8kl);
		#endregion
		
		#region
		public const string pEhrRusClp14fvirj = @"EhrRusClp14fvirj";
		public static readonly StepString sipEhrRusClp14fvirj = new StepString(pEhrRusClp14fvirj);
		#endregion
		
		#region
		public const string pEhrRusH17F8UTS3N = @"EhrRusH17F8UTS3N";
		public static readonly StepString sipEhrRusH17F8UTS3N = new StepString(pEhrRusH17F8UTS3N);
		#endregion
		
		#region
		public const string pEhrRusDsg207 = @"EhrRusDsg207";
		public static readonly StepString sipEhrRusDsg207 = new StepString(pEhrRusDsg207);
		#endregion
		
		#region
		public const string cProductForms = @"ProductForms";
		public static readonly StepString sicProductForms = new StepString(cProductForms);
		#endregion
		
		#region
		public const string cSeriess = @"Seriess";
		public static readonly StepString sicSeriess = new StepString(cSeriess);
		#endregion
		
		#region
		public const string cBillOfGoodsLinkDoseViews = @"BillOfGoodsLinkDoseViews";
		public static readonly StepString sicBillOfGoodsLinkDoseViews = new StepString(cBillOfGoodsLinkDoseViews);
		#endregion
		
		#region
		public const string cBillOfGoodsLinkPaymentTypes = @"BillOfGoodsLinkPaymentTypes";
		public static readonly StepString sicBillOfGoodsLinkPaymentTypes = new StepString(cBillOfGoodsLinkPaymentTypes);
		#endregion
		
		#region
		
		/// <summary>
		/// Names that CalculateAttribute computes from ProductForms using the two package-type
		/// parameters.
		/// </summary>
		public const string aPackageCoefficient = @"PackageCoefficient";
		public static readonly StepString siaPackageCoefficient = new StepString(aPackageCoefficient);
		#endregion
		
		#region
		
		public const string aPackageCoefficientType = @"PackageCoefficientType";
		public static readonly StepString siaPackageCoefficientType = new StepString(aPackageCoefficientType);
		#endregion
		
		#region
		/// <summary>
		/// The cWriteOff and cUnitPrice references resolve to the first flagged product form, as
		/// computed in CalculateAttribute.
		/// </summary>
		public const string pcWriteOff = @"cWriteOff";
		public static readonly StepString sipcWriteOff = new StepString(pcWriteOff);
		#endregion
		
		#region
		public const string pcUnitPrice = @"cUnitPrice";
		public static readonly StepString sipcUnitPrice = new StepString(pcUnitPrice);
		#endregion
		
		
		public const string ObjectDescription = @"Номенклатура товаров";
		/// <summary>
		/// Entity name passed to the public constructor and to every GetInstance lookup.
		/// </summary>
		public const string _Entity = @"PHARM.BILL_OF_GOODS";
		#endregion
	}
	#endregion
}
