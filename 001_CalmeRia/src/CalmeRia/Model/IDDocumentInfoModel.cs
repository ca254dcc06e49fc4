/*
 * Holds one passenger identity document in a bindable form: document type, number, issuing
 * country, nationality, expiry and birth dates. Each has an invalid flag that validation code can
 * set and ResetValidation clears. Three constructors build the model empty, from a PassengerIDInfo
 * returned by the API client, or as a copy of another instance. All three first fix the allowed
 * date ranges from the current clock.
 */
using System;
using CalmeRia.Utils;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
	public class IDDocumentInfoModel : CalmeRia.Base.BaseModel
	{
		#region Public Members

		/// <summary>
		/// Expiry may range from the date of construction to the largest DateTime date. Both ends
		/// are fixed once in the constructor, so an instance kept past midnight still allows the
		/// earlier day.
		/// </summary>
		public DateTime MinimumDateOfExpiry { get; }
		public DateTime MaximumDateOfExpiry { get; }

		/// <summary>
		/// Birth dates may range from exactly 100 years before construction, truncated to the day,
		/// up to that day. A model built today accepts a birth date 100 years back but not 101.
		/// </summary>
		public DateTime MinimumDOBDate { get; }
		public DateTime MaximumDOBDate { get; }

		#endregion

		#region Properties

		private string _idDocReference;
		public string IDDocReference
		{
			get => _idDocReference;
			set => SetProperty(ref _idDocReference, value);
		}

		private IDDocumentType _documentType;
		public IDDocumentType DocumentType
		{
			get => _documentType;
			set => SetProperty(ref _documentType, value);
		}

		private string _idNumber;
		public string IDNumber
		{
			get => _idNumber;
			set => SetProperty(ref _idNumber, value);
		}

		private CountryType _country;
		public CountryType Country
		{
			get => _country;
			set => SetProperty(ref _country, value);
		}

		private CountryType _nationality;
		public CountryType PassengerNationality
		{
			get => _nationality;
			set => SetProperty(ref _nationality, value);
		}

		private DateTime _dateOfExpiry;
		public DateTime DateOfExpiry
		{
			get => _dateOfExpiry;
			set => SetProperty(ref _dateOfExpiry, value);
		}

		private DateTime _passengerDOB;
		public DateTime PassengerDOB
		{
			get => _passengerDOB;
			set => SetProperty(ref _passengerDOB, value);
		}

		private bool _idNumberInvalid;
		public bool IDNumberInvalid
		{
			get => _idNumberInvalid;
			set => SetProperty(ref _idNumberInvalid, value);
		}

		private bool _countryInvalid;
		public bool CountryInvalid
		{
			get => _countryInvalid;
			set => SetProperty(ref _countryInvalid, value);
		}

		private bool _passengerNationalityInvalid;
		public bool PassengerNationalityInvalid
		{
			get => _passengerNationalityInvalid;
			set => SetProperty(ref _passengerNationalityInvalid, value);
		}

		private bool _dateOfExpiryInvalid;
		public bool DateOfExpiryInvalid
		{
			get => _dateOfExpiryInvalid;
			set => SetProperty(ref _dateOfExpiryInvalid, value);
		}

		private bool _passengerDOBInvalid;
		public bool PassengerDOBInvalid
		{
			get => _passengerDOBInvalid;
			set => SetProperty(ref _passengerDOBInvalid, value);
		}

		/// <summary>
		/// Clears all five invalid flags through their setters, so bindings on them see the change,
		/// and leaves the field values untouched.
		/// </summary>
		public void ResetValidation()
		{
			IDNumberInvalid = false;
			CountryInvalid = false;
			PassengerNationalityInvalid = false;
			DateOfExpiryInvalid = false;
			PassengerDOBInvalid = false;
		}

		#endregion

		#region Constructors

		public IDDocumentInfoModel()
		{
			MinimumDateOfExpiry = DateTime.Now.Date;
			MaximumDateOfExpiry = DateTime.MaxValue.Date;

			MinimumDOBDate = (DateTime.Now.AddYears(-100)).Date;
			MaximumDOBDate = DateTime.Now.Date;
			// Assigned to the field, bypassing the setter, so a freshly built model holds a
			// non-null nationality object before any data is set.
			_nationality = new CountryType();
		}

		public IDDocumentInfoModel(PassengerIDInfo info)
		{
			MinimumDateOfExpiry = DateTime.Now.Date;
			MaximumDateOfExpiry = DateTime.MaxValue.Date;

			MinimumDOBDate = (DateTime.Now.AddYears(-100)).Date;
			MaximumDOBDate = DateTime.Now.Date;
			_nationality = new CountryType();

			// The null-conditional reads cover a null info everywhere, including the DocumentType
			// line below.
			IDDocReference = info?.IDDocReference;
			// An unset document type, read as 0, falls back to Passport; any other value is cast
			// across unchanged.
			DocumentType = (IDDocumentType)((int)(info?.DocumentType ?? 0) == 0 ? (int)IDDocumentType.Passport : (int)info.DocumentType);
			IDNumber = info?.IDNumber;
			Country = info?.CountryOfIssue.GetCountry();
			PassengerNationality = info?.Nationality.GetCountry();
			// Whenever no date is produced, both dates default to today's date.
			DateOfExpiry = info?.DateOfExpiry.GetDate() ?? DateTime.Today;
			PassengerDOB = info?.DateOfBirth.GetDate() ?? DateTime.Today;
		}

		public IDDocumentInfoModel(IDDocumentInfoModel idDocumentInfo)
		{
			MinimumDateOfExpiry = DateTime.Now.Date;
			MaximumDateOfExpiry = DateTime.MaxValue.Date;

			MinimumDOBDate = (DateTime.Now.AddYears(-100)).Date;
			MaximumDOBDate = DateTime.Now.Date;
			_nationality = new CountryType();

			// Only the seven data fields are copied. The invalid flags start false, and the date
			// ranges are recomputed from the current clock rather than taken from the source.
			IDDocReference = idDocumentInfo.IDDocReference;
			DocumentType = idDocumentInfo.DocumentType;
			IDNumber = idDocumentInfo.IDNumber;
			Country = idDocumentInfo.Country;
			PassengerNationality = idDocumentInfo.PassengerNationality;
			DateOfExpiry = idDocumentInfo.DateOfExpiry;
			PassengerDOB = idDocumentInfo.PassengerDOB;
		}

		#endregion
	}
}
