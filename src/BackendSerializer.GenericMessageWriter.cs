using System;
using ProtoBuf;
using ProtoBuf.Meta;
using caravan.protobuf.messages;




public sealed partial class BackendSerializer : TypeModel
{
    private static void Write(caravan.protobuf.messages.GenericMessage
      message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(caravan.protobuf.messages
          .GenericMessage))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages
              .GenericMessage), message.GetType());
        }

        caravan.protobuf.messages.MessageTypes type = message.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (type)
        {
            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_START:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_STOP:
                ProtoWriter.WriteInt32(1, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TELEMETRY:
                ProtoWriter.WriteInt32(2, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TELEMETRYDATA:
                ProtoWriter.WriteInt32(3, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_ARMROBOT:
                ProtoWriter.WriteInt32(4, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TUNEMOTORS:
                ProtoWriter.WriteInt32(5, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_SETVELOCITYPIDCONSTANTS:
                ProtoWriter.WriteInt32(6, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_INTERNALSENSOR:
                ProtoWriter.WriteInt32(7, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_PERIPHERIAL:
                ProtoWriter.WriteInt32(8, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_AUDIONS:
                ProtoWriter.WriteInt32(9, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_DIFFDRIVE:
                ProtoWriter.WriteInt32(10, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_MECADRIVE:
                ProtoWriter.WriteInt32(11, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TANKDRIVE:
                ProtoWriter.WriteInt32(12, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_X4DRIVE:
                ProtoWriter.WriteInt32(13, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_X6DRIVE:
                ProtoWriter.WriteInt32(14, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_X8DRIVE:
                ProtoWriter.WriteInt32(15, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_DRIVESTOP:
                ProtoWriter.WriteInt32(16, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_DRIVERPM:
                ProtoWriter.WriteInt32(17, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CONFIGUREMOTORS:
                ProtoWriter.WriteInt32(18, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CALIBRATEMOTORS:
                ProtoWriter.WriteInt32(19, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CONFIGUREMOTORSPID:
                ProtoWriter.WriteInt32(20, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_BRAKEMOTOR:
                ProtoWriter.WriteInt32(21, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_FLOATMOTOR:
                ProtoWriter.WriteInt32(22, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_POSITIONTMOTOR:
                ProtoWriter.WriteInt32(23, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_DRIVEMOTORATPWR:
                ProtoWriter.WriteInt32(24, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_DRIVEMOTORATPID:
                ProtoWriter.WriteInt32(25, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_WATCHDOGKILL:
                ProtoWriter.WriteInt32(26, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_WATCHDOGRESTART:
                ProtoWriter.WriteInt32(27, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_ARMROBOTPARKED:
                ProtoWriter.WriteInt32(28, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TOTALCAMERACOUNT:
                ProtoWriter.WriteInt32(29, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CAMERAAVAILABLE:
                ProtoWriter.WriteInt32(30, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CAMERATRACKINGAVAILABLE:
                ProtoWriter.WriteInt32(31, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CAMERAOVERLAY:
                ProtoWriter.WriteInt32(32, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CAMERAOVERLAYAVAILABLE:
                ProtoWriter.WriteInt32(33, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CAMERAOVERLAYCLEAR:
                ProtoWriter.WriteInt32(34, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CAMERAOVERLAYIMSHOW:
                ProtoWriter.WriteInt32(35, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CAMERAOVERLAYLINE:
                ProtoWriter.WriteInt32(36, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CAMERAOVERLAYRECTANGLE:
                ProtoWriter.WriteInt32(37, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CAMERAOVERLAYTEXT:
                ProtoWriter.WriteInt32(38, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CAMERAOVERLAYCIRCLE:
                ProtoWriter.WriteInt32(39, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CAMERAOVERLAYTIMER:
                ProtoWriter.WriteInt32(40, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CAMERALIST:
                ProtoWriter.WriteInt32(41, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CAMERASELECT:
                ProtoWriter.WriteInt32(42, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CAMERASIZE:
                ProtoWriter.WriteInt32(43, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_CAMERAROTATE:
                ProtoWriter.WriteInt32(44, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TENSORFLOWSENABLE:
                ProtoWriter.WriteInt32(45, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TENSORFLOWSSELECTMODEL:
                ProtoWriter.WriteInt32(46, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TENSORFLOWSSETTING:
                ProtoWriter.WriteInt32(47, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_VUFORIASENABLE:
                ProtoWriter.WriteInt32(48, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_VUFORIASETTING:
                ProtoWriter.WriteInt32(49, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_VUFORIATARGETSACTIVATEDESIRED:
                ProtoWriter.WriteInt32(50, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_VUFORIATARGETSACTIVATE:
                ProtoWriter.WriteInt32(51, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_VUFORIATARGETSACTIVESTART:
                ProtoWriter.WriteInt32(52, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_VUFORIATARGETSACTIVESTOP:
                ProtoWriter.WriteInt32(53, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_VUFORIATARGETSPAUSE:
                ProtoWriter.WriteInt32(54, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_VUFORIATARGETSRESTART:
                ProtoWriter.WriteInt32(55, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_PICKRECOLORENABLE:
                ProtoWriter.WriteInt32(56, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_PICKRECOLORSETTING:
                ProtoWriter.WriteInt32(57, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_GPIOWRITEPINVALUE:
                ProtoWriter.WriteInt32(58, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_GPIOREADPINVALUE:
                ProtoWriter.WriteInt32(59, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_GPIOCONFIGPINASINPUT:
                ProtoWriter.WriteInt32(60, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_GPIOCONFIGPINASOUTPUT:
                ProtoWriter.WriteInt32(61, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_GPIOCONFIGPINASPWMOUTPUT:
                ProtoWriter.WriteInt32(62, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_GPIOCONFIGPINASSERVOOUTPUT:
                ProtoWriter.WriteInt32(63, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_GPIOCONFIGPINASANALOGINPUT:
                ProtoWriter.WriteInt32(64, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_GPIOCONFIGPINASDIGITALINPUT:
                ProtoWriter.WriteInt32(65, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_GAMEPADENABLE:
                ProtoWriter.WriteInt32(66, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_GAMEPADSTATE:
                ProtoWriter.WriteInt32(67, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TELEMETRYKEY:
                ProtoWriter.WriteInt32(68, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TELEMETRYRESET:
                ProtoWriter.WriteInt32(69, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TELEMETRYADD:
                ProtoWriter.WriteInt32(70, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TELEMETRYSET:
                ProtoWriter.WriteInt32(71, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TELEMETRYSENDLINE:
                ProtoWriter.WriteInt32(72, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TELEMETRYERROR:
                ProtoWriter.WriteInt32(73, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TELEMETRYTIMERRESET:
                ProtoWriter.WriteInt32(74, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TELEMETRYTIMERGETMS:
                ProtoWriter.WriteInt32(75, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_TELEMETRYUPDATE:
                ProtoWriter.WriteInt32(76, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_UTILTHREADREGISTER:
                ProtoWriter.WriteInt32(77, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_UTILWAIT:
                ProtoWriter.WriteInt32(78, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_UTILPAUSEMILS:
                ProtoWriter.WriteInt32(79, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_UTILAPPUTILITYEXIT:
                ProtoWriter.WriteInt32(80, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_UTILTOASTSHOW:
                ProtoWriter.WriteInt32(81, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_UTILTIMEGETMILLISECONDS:
                ProtoWriter.WriteInt32(82, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_UTILSTACKTRACE:
                ProtoWriter.WriteInt32(83, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_VUFORIASETCAMERAMODE:
                ProtoWriter.WriteInt32(84, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_VUFORIASETCLIPPINGMODE:
                ProtoWriter.WriteInt32(85, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_VUFORIAENABLECAMERAMONITORING:
                ProtoWriter.WriteInt32(86, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_VUFORIADISABLECAMERAMONITORING:
                ProtoWriter.WriteInt32(87, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_REQUEST_VUFORIACONFIGUREATTACAMEARACOLLEVATION:
                ProtoWriter.WriteInt32(88, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_RESPONSE_VUFORIACONFIGUREATTACAMEARACOLLEVATION:
                ProtoWriter.WriteInt32(91, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MT_NETWORK_IDENTIFY:
                ProtoWriter.WriteInt32(92, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, type);
                break;
        }
        var data = message.data;
        if (data != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteBytes(data, writer);
        }

        int id = message.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }

        caravan.protobuf.messages.ResultCodes resultCode = message.resultCode;
        if (resultCode != caravan.protobuf.messages.ResultCodes.RC_SUCCESS)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            switch (resultCode)
            {
                case caravan.protobuf.messages.ResultCodes.RC_SUCCESS:
                    ProtoWriter.WriteInt32(0, writer);
                    break;

                case caravan.protobuf.messages.ResultCodes.RC_ERROR_NETWORK:
                    ProtoWriter.WriteInt32(1, writer);
                    break;

                case caravan.protobuf.messages
                  .ResultCodes.RC_ERROR_NETWORK_TIMEOUT:
                    ProtoWriter.WriteInt32(2, writer);
                    break;

                case caravan.protobuf.messages
                  .ResultCodes.RC_ERROR_NOT_IMPLEMENTED:
                    ProtoWriter.WriteInt32(3, writer);
                    break;

                case caravan.protobuf.messages
                  .ResultCodes.RC_ERROR_UNKNOWN_FAILURE:
                    ProtoWriter.WriteInt32(4, writer);
                    break;

                case caravan.protobuf.messages.ResultCodes
                  .RC_ERROR_FAILED_TO_START:
                    ProtoWriter.WriteInt32(5, writer);
                    break;

                case caravan.protobuf.messages
                  .ResultCodes.RC_ERROR_FAILED_TO_STOP:
                    ProtoWriter.WriteInt32(6, writer);
                    break;

                case caravan.protobuf.messages.ResultCodes
                  .RC_ERROR_AVAILABILITY_CAMERA:
                    ProtoWriter.WriteInt32(7, writer);
                    break;

                case caravan.protobuf.messages.ResultCodes
                  .RC_ERROR_AVAILABILITY_TRACKING:
                    ProtoWriter.WriteInt32(8, writer);
                    break;

                case caravan.protobuf.messages.ResultCodes
                  .RC_ERROR_AVAILABILITY_OVERLAY:
                    ProtoWriter.WriteInt32(9, writer);
                    break;

                default:
                    ProtoWriter.ThrowEnumException(writer, resultCode);
                    break;
            }
        }

        ProtoWriter.AppendExtensionData(message, writer);
    }
}
